/*
 * Declares access-token creation from a TokenInputDto, token retrieval by refresh token, and
 * reading claims, with no argument, into a dtoClientUser.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using UI.Base.Model.Common;

namespace UI.Base.Core.Services.Abstracts
{
    public interface ITokenService
    {
        Task<string> GenerateAccessToken(TokenInputDto input);
        Task<string> GetTokenByRefreshToken(string refreshToken);
        Task<dtoClientUser> GetClaims();
    }
}
