/*
 * Exceptions for failed API client calls. The base class keeps the HTTP status code with the
 * message and inner exception, and ApiException<TResult> adds a typed Result. Both setters are
 * private, so values stay as the constructor set them.
 */
namespace Utilities.Clients.Models.Common
{
    public partial class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public ApiException(string message, int statusCode, string response,
            IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
        }
    }

    public partial class ApiException<TResult> : ApiException
    {
        public TResult Result { get; private set; }

        public ApiException(string message, int statusCode, string response,
            IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }
}
