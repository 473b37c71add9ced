/*
 * Carries the email address for a forgotten-password request, with no validation attributes.
 */
namespace Model.Auths;

public class ForgetPasswordDto
{
    public string Email { get; set; }
}
