/*
 * Builds and reads the application's JWT access tokens and asks the external API client for a
 * renewed one. GenerateAccessToken packs the whole client user object as JSON into a single
 * userdata claim and signs the token with the configured key, issuer and audience. GetClaims takes
 * the bearer token from the current request's Authorization header and turns that claim back into
 * a dtoClientUser, so it relies on the claim type written by GenerateClaims.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using UI.Base.Core.Services.Abstracts;
using UI.Base.Model.Common;
using Utilities.Clients.EX;

namespace UI.Base.Core.Services.Concretes
{
    public class TokenService : ITokenService
    {
        private readonly IEXAPIClient _client;
        private readonly IConfiguration _configuration;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public TokenService(IEXAPIClient client, IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _client = client;
            _configuration = configuration;
            _httpContextAccessor = httpContextAccessor;
        }

        public async Task<string> GenerateAccessToken(TokenInputDto input)
        {
            // Reads JwtToken:SigningKey, Issuer and Audience from configuration on every call; the
            // UTF-8 bytes of the key serve as the HMAC-SHA256 secret.
            var secretKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(_configuration["JwtToken:SigningKey"]));
            var signinCredentials = new SigningCredentials(secretKey, SecurityAlgorithms.HmacSha256);
            var issuer = _configuration["JwtToken:Issuer"];
            var audience = _configuration["JwtToken:Audience"];

            var claims = GenerateClaims(input.ClientUser);
            var token = new JwtSecurityToken(
                issuer,
                audience,
                claims,
                expires: input.Expires,
                signingCredentials: signinCredentials
            );

            var tokenString = new JwtSecurityTokenHandler().WriteToken(token);

            return tokenString;
        }

        public async Task<dtoClientUser> GetClaims()
        {
            var client = new dtoClientUser();
            var authHeader = _httpContextAccessor.HttpContext?.Request.Headers["Authorization"].ToString();

            if (!string.IsNullOrEmpty(authHeader))
            {
                // Strips the seven-character "Bearer " prefix, so "Bearer abc.def.ghi" becomes
                // "abc.def.ghi".
                var accessToken = authHeader.Substring("Bearer ".Length).Trim();

                try
                {
                    var handler = new JwtSecurityTokenHandler();
                    var jwtSecurityToken = handler.ReadJwtToken(accessToken);
                    // Matches any claim type that contains "/userdata", which the claim type
                    // written by GenerateClaims does. An unreadable token or bad JSON lands in the
                    // empty catch, and the caller gets an empty dtoClientUser.
                    var clientPackage = jwtSecurityToken.Claims.FirstOrDefault(claim => claim.Type.Contains("/userdata"))?.Value;
                    if (clientPackage != null)
                        client = JsonConvert.DeserializeObject<dtoClientUser>(clientPackage);
                }
                catch (Exception)
                { }
            }

            return client;
        }

        public async Task<string> GetTokenByRefreshToken(string refreshToken)
        {
            var authHeader = _httpContextAccessor.HttpContext?.Request.Headers["Authorization"].ToString();
            // With no Authorization header, the refresh request goes out with an empty access
            // token.
            var accessToken = string.IsNullOrEmpty(authHeader) ? "" : authHeader.Substring("Bearer ".Length).Trim();
            var tokenResponse = await _client.RefreshAsync(new RefreshRequest { AccessToken = accessToken, RefreshToken = refreshToken });

            // Returns only the new access token, or null if the response or its Resource is null.
            return tokenResponse?.Resource?.AccessToken;
        }

        private static Claim[] GenerateClaims<T>(T obj)
        {
            // Formatting.Indented makes the claim value multi-line JSON, which GetClaims
            // deserializes all the same.
            var claims = new[]
            {
                new Claim("http://schemas.microsoft.com/ws/2008/06/identity/claims/userdata", JsonConvert.SerializeObject(obj, Formatting.Indented), "JSON")
            };
            return claims;
        }
    }
}
