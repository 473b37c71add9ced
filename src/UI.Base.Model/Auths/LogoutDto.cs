/*
 * Carries the numeric login id that a logout request refers to; it is 0 when unset.
 */
namespace Model.Auths;

public class LogoutDto
{
    public long LoginId { get; set; }
}
