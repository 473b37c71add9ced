/*
 * One option for a selection list: a display key, an untyped value and a selected flag.
 */
namespace UI.Base.Model.Dtos.Concretes.Common;

public class SelectListItemDto
{
    public string Key { get; set; }

    /// <summary>
    /// Value is typed object, so callers must cast it or compare by runtime type.
    /// </summary>
    public object Value { get; set; }

    public bool IsSelected { get; set; }
}
