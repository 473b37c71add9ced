/*
 * Result of a token refresh: an access token, a refresh token and an expiry flag.
 */
namespace UI.Base.Model.Dtos.Concretes;

public class RefreshTokenResult
{
    public bool IsExpired { get; set; }

    public string AccessToken { get; set; }

    public string RefreshToken { get; set; }
}
