/*
 * Owner kinds for ManuelControl, either Agent or Approver; no member is 0, so a default value
 * matches neither.
 */
namespace UI.Base.Model.Enums.Common.ManuelControl;

public enum ManuelControlOwnerTypes
{
    Agent = 1,
    Approver = 2
}
