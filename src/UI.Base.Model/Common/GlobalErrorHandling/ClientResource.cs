/*
 * Generic response wrapper that adds a typed payload, its source, a severity, a note and exception
 * details to the id and return fields inherited from BaseResource.
 */
using Utilities.Clients.Models.Common;

namespace Model.Common.GlobalErrorHandling;

public class ClientResource<T> : BaseResource
{
    public T Resource { get; set; }

    public string FromWho { get; set; }

    public string Severity { get; set; }

    public string Annotation { get; set; }

    /// <summary>
    /// ExceptionResponse comes from the Utilities client models and stays null unless set.
    /// </summary>
    public ExceptionResponse Exception { get; set; }
}
