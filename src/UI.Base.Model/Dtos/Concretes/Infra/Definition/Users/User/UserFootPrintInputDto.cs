namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;

/// <summary>
/// Filter for one user's footprint records, with the start and end dates passed as text and not
/// parsed here.
/// </summary>
public class UserFootPrintInputDto
{
    public long UsersId { get; set; }

    public string StartDateText { get; set; }

    public string EndDateText { get; set; }
}
