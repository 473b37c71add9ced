/*
 * Input that pairs an expiry time with a client user object.
 */
namespace UI.Base.Model.Common;

public class TokenInputDto
{
    public DateTime Expires { get; set; }

    public dtoClientUser ClientUser { get; set; }
}
