/*
 * Abstract base holding a resource id and a return code and description shared by response
 * wrappers such as ClientResource.
 */
namespace Model.Common.GlobalErrorHandling;

public abstract class BaseResource
{
    public string ResourceId { get; set; }

    public string ReturnCode { get; set; }

    public string ReturnDesc { get; set; }
}
