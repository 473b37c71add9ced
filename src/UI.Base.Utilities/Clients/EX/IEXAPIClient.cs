#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'true' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 1573 // Disable "CS1573: Parameter '...' has no matching param tag in the XML comment for ...(but other parameters do)"
#pragma warning disable 1591 // Disable "CS1591: Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073: The result of the expression is always 'false' since a value of type 'T' is never equal to 'null' of type 'T?'"
#pragma warning disable 3016 // Disable "CS3016: Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8603 // Disable "CS8603: Possible null reference return"


namespace Utilities.Clients.EX
{
    /// <summary>
    /// Class of EX version 1 Rest API
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NSwag", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial interface IEXAPIClient
    {
        /// <summary>
        /// Perform login. Returns an access token and a refresh token.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponseClientResource> LoginAsync(LoginRequest body);
        
        /// <summary>
        /// Perform login. Returns an access token and a refresh token.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponseClientResource> LoginAsync(LoginRequest body, System.Threading.CancellationToken cancellationToken);
    
        /// <summary>
        /// Perform logout to invalidate all the tokens (access and refresh tokens) associated with the supplied refresh token
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ObjectClientResource> LogoutAsync(LogoutRequest body);
        
        /// <summary>
        /// Perform logout to invalidate all the tokens (access and refresh tokens) associated with the supplied refresh token
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ObjectClientResource> LogoutAsync(LogoutRequest body, System.Threading.CancellationToken cancellationToken);
    
        /// <summary>
        /// Generates a new access token given refresh token and the expired access token. If refresh token has expired, returns a bad request response and user must login again
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponseClientResource> RefreshAsync(RefreshRequest body);
        
        /// <summary>
        /// Generates a new access token given refresh token and the expired access token. If refresh token has expired, returns a bad request response and user must login again
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TokenResponseClientResource> RefreshAsync(RefreshRequest body, System.Threading.CancellationToken cancellationToken);
    
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class RefreshRequest
    {
        /// <summary>
        /// With Required.Always, a null AccessToken makes serialization throw
        /// JsonSerializationException inside SendAsync, so no request is sent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accessToken", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string AccessToken { get; set; }
    
        /// <summary>
        /// Same rule as AccessToken. The DataAnnotations Required attribute only takes effect where
        /// something runs validation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("refreshToken", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string RefreshToken { get; set; }
    
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class TokenResponse
    {
        /// <summary>
        /// Optional in responses: a missing field leaves null, and a null is left out when this
        /// type is serialized.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accessToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AccessToken { get; set; }
    
        [Newtonsoft.Json.JsonProperty("refreshToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RefreshToken { get; set; }
    
    }

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v12.0.0.0))")]
    public partial class TokenResponseClientResource
    {
        /// <summary>
        /// Envelope of every EX answer; the tokens themselves sit in Resource.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resourceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResourceId { get; set; }
    
        /// <summary>
        /// Kept as a string, so codes compare as text, not as numbers.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("returnCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReturnCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("returnDesc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReturnDesc { get; set; }
    
        /// <summary>
        /// Null when the answer omits it; check before reading the tokens.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Utilities.Clients.EX.TokenResponse Resource { get; set; }
    
        [Newtonsoft.Json.JsonProperty("severity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Severity { get; set; }
    
        [Newtonsoft.Json.JsonProperty("annotation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Annotation { get; set; }
    
        /// <summary>
        /// Error detail when the server sends one, otherwise null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("exception", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Utilities.Clients.Models.Common.ExceptionResponse Exception { get; set; }
    
    }
}
#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  1573
#pragma warning restore  1591
#pragma warning restore  8073
#pragma warning restore  3016
#pragma warning restore  8603
