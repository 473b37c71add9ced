namespace Utilities.Clients.Models.Common;

/// <summary>
/// Has no members. Its namespace differs from its folder's.
/// </summary>
public class ExceptionResponse
{
}
