/*
 * Input for adding a login state, whose id is a string rather than a number.
 */
namespace UI.Base.Model.Dtos.Concretes.Definition.LoginStates.LoginState;

public class LoginStateAddInputDto
{
    public string LoginStatesId { get; set; }

    public string Description { get; set; }
}
