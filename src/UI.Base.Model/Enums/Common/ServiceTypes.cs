/*
 * Kinds of service; None is 0, so an unset ServiceTypes value reads as None.
 */
namespace UI.Base.Model.Enums.Common;

public enum ServiceTypes
{
    None = 0,
    Verify = 1,
    Spoof = 2,
    HeadPose = 3
}
