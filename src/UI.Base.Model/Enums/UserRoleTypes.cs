/*
 * User role kinds, each with a Description attribute that can be read through reflection; no
 * member is 0.
 */
using System.ComponentModel;

namespace Model.Enums.User.Roles;

public enum UserRoleTypes
{
    [Description("Admin")]
    Admin = 1,

    [Description("Infra")]
    Infra = 2
}
