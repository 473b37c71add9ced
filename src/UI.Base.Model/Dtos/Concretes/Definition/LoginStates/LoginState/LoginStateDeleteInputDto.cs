/*
 * Names the string id of the login state to delete.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.LoginStates.LoginState;

public class LoginStateDeleteInputDto
{
    public string LoginStatesId { get; set; }
}
