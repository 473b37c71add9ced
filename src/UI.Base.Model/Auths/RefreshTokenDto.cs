/*
 * Request body that pairs an access token with its refresh token.
 */
using System.ComponentModel.DataAnnotations;

namespace Model.Auths;

public class RefreshTokenDto
{
    /// <summary>
    /// RequiredAttribute rejects null, empty and whitespace-only strings for both tokens.
    /// </summary>
    [Required]
    public string AccessToken { get; set; }

    [Required]
    public string RefreshToken { get; set; }
}
