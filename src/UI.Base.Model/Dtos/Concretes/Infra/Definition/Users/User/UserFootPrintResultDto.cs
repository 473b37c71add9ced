namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;

/// <summary>
/// One footprint record: which login performed which operation on which table and row, with
/// optional links to a parent or an earlier footprint, the raw data, and optional approval details.
/// </summary>
public class UserFootPrintResultDto
{
    public long FootPrintId { get; set; }

    public long LoginId { get; set; }

    public string Operation { get; set; }

    public string ManipulatedTable { get; set; }

    public string ManipulatedId { get; set; }

    /// <summary>
    /// This and the other nullable fields stay null when a record has no reference or approval.
    /// </summary>
    public long? FootPrintRefId { get; set; }

    public string ParentId { get; set; }

    public string RawData { get; set; }

    public long? ApproverLoginId { get; set; }

    public DateTimeOffset? ApproveTime { get; set; }

    public long? ApproveCode { get; set; }

    public bool? IsAutoProcess { get; set; }

    public DateTimeOffset RecTime { get; set; }
}
