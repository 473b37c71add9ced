using Model.Common.GlobalErrorHandling;
using Newtonsoft.Json;
using Utilities.Clients.Models.Common;

namespace Utilities.Clients
{
    /// <summary>
    /// Sends one request of a generated client: the body as JSON, the answer read back;
    /// a non-success answer is thrown as ApiException&lt;ClientResource&lt;object&gt;&gt;.
    /// </summary>
    public abstract class ApiClientBase
    {
        private readonly HttpClient _httpClient;

        protected ApiClientBase(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Runs after the body is set and before the send; override it to add headers or otherwise
        /// change each request.
        /// </summary>
        protected virtual void PrepareRequest(HttpRequestMessage request)
        {
        }

        protected async Task<T> SendAsync<T>(HttpMethod method, string url, object body, CancellationToken cancellationToken)
        {
            using var request = new HttpRequestMessage(method, url);
            // A null body sends no content at all, not a JSON null.
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
            PrepareRequest(request);

            using var response = await _httpClient.SendAsync(request, cancellationToken);
            var responseText = await response.Content.ReadAsStringAsync(cancellationToken);
            if (!response.IsSuccessStatusCode)
            {
                ClientResource<object> result = null;
                // A body that is not JSON must not hide the status code, so parse errors are
                // swallowed here.
                try { result = JsonConvert.DeserializeObject<ClientResource<object>>(responseText); }
                catch (JsonException) { }
                // Also covers an empty body, which deserializes to null.
                result ??= new ClientResource<object> { ReturnDesc = response.ReasonPhrase };
                throw new ApiException<ClientResource<object>>($"{(int)response.StatusCode} {result.ReturnCode}: {result.ReturnDesc}",
                    (int)response.StatusCode, responseText, null, result, null);
            }

            // An empty success body yields default(T) rather than throwing.
            return JsonConvert.DeserializeObject<T>(responseText);
        }
    }
}
