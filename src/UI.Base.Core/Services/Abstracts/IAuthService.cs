/*
 * Declares sign-in, token refresh and logout; refreshing needs both the current access token and
 * the refresh token, and Logout is keyed by a numeric login id.
 */
using System.Threading.Tasks;
using UI.Base.Model.Common;
using UI.Base.Model.Dtos.Concretes;
using UI.Base.Model.Dtos.Concretes.Common;
using Utilities.Clients.EX;

namespace UI.Base.Core.Services.Abstracts
{
    public interface IAuthService
    {
        
        Task<TokenResponse> GetToken(string username, string psw, string httpOrigin);
        Task<RefreshTokenResult> GetTokenByRefreshToken(string accessToken,string refreshToken);
        Task<TResult> Logout(long loginId);
    }
}
