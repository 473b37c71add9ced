namespace Utilities.Clients.EX
{
    /// <summary>
    /// Client of EX version 1 Rest API (sign-in)
    /// </summary>
    public partial class EXAPIClient : ApiClientBase, IEXAPIClient
    {
        /// <summary>
        /// The HttpClient is kept but never disposed here; its lifetime stays with whoever supplied
        /// it.
        /// </summary>
        public EXAPIClient(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// The overloads without a token cannot be cancelled.
        /// </summary>
        public Task<TokenResponseClientResource> LoginAsync(LoginRequest body)
            => LoginAsync(body, CancellationToken.None);

        public Task<TokenResponseClientResource> LoginAsync(LoginRequest body, CancellationToken cancellationToken)
            => SendAsync<TokenResponseClientResource>(HttpMethod.Post, "api/v1/login", body, cancellationToken);

        public Task<ObjectClientResource> LogoutAsync(LogoutRequest body)
            => LogoutAsync(body, CancellationToken.None);

        /// <summary>
        /// Any non-success status throws ApiException from SendAsync, so callers never see a failed
        /// ObjectClientResource here.
        /// </summary>
        public Task<ObjectClientResource> LogoutAsync(LogoutRequest body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/logout", body, cancellationToken);

        public Task<TokenResponseClientResource> RefreshAsync(RefreshRequest body)
            => RefreshAsync(body, CancellationToken.None);

        public Task<TokenResponseClientResource> RefreshAsync(RefreshRequest body, CancellationToken cancellationToken)
            => SendAsync<TokenResponseClientResource>(HttpMethod.Post, "api/v1/refresh", body, cancellationToken);
    }

    public partial class LoginRequest
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public DateTime TimeStamp { get; set; }
    }

    public partial class LogoutRequest
    {
        public long LoginId { get; set; }
    }

    public partial class ObjectClientResource
    {
    }
}
