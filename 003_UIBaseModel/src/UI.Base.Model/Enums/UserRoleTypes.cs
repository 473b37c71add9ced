using System.ComponentModel;

namespace Model.Enums.User.Roles;

public enum UserRoleTypes
{
    [Description("Infra")]
    Infra = 2
}
