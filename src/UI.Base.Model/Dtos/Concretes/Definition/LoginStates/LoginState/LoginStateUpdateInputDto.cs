/*
 * Update input for a login state that carries both a current and a new ApplicationStatesId, plus a
 * description.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.LoginStates.LoginState;

public class LoginStateUpdateInputDto
{
    public string ApplicationStatesId { get; set; }

    public string NewApplicationStatesId { get; set; }

    public string Description { get; set; }
}
