namespace UI.Base.Model.Dtos.Concretes.Infra.Menu;

/// <summary>
/// Tree node of a menu; each item holds its child items in SubItems.
/// </summary>
public class MenuDto
{
    public long Id { get; set; }

    public string Name { get; set; }

    public string NavigateUrl { get; set; }

    /// <summary>
    /// The list starts empty, so a leaf item has an empty list rather than null unless a caller
    /// assigns null.
    /// </summary>
    public List<MenuDto> SubItems { get; set; } = new List<MenuDto>();
}
