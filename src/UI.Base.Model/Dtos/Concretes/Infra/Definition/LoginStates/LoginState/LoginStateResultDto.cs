/*
 * Login state read model with a string id, a description and a record time that includes its
 * offset.
 */
namespace UI.Base.Model.Dtos.Concretes.Infra.Definition.LoginStates.LoginState;

public class LoginStateResultDto
{
    public string LoginStatesId { get; set; }

    public string Description { get; set; }

    public DateTimeOffset RecTime { get; set; }
}
