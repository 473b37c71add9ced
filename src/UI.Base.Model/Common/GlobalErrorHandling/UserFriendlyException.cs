namespace Model.Common.GlobalErrorHandling;

/// <summary>
/// GetFootPrints throws this with a message for the user when a date fails to parse.
/// </summary>
public class UserFriendlyException : Exception
{
    public UserFriendlyException(string message) : base(message)
    {
    }
}
