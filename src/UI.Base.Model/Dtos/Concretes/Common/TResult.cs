/*
 * Minimal result that carries only an error flag, which is false by default.
 */
namespace UI.Base.Model.Dtos.Concretes.Common;

public class TResult
{
    public bool HasError { get; set; }
}
