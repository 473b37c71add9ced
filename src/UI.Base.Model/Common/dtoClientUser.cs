namespace UI.Base.Model.Common;

/// <summary>
/// Deserialized from the userdata claim. False IsAdmin hides the admin menus.
/// </summary>
public class dtoClientUser
{
    public bool IsAdmin { get; set; }
}
