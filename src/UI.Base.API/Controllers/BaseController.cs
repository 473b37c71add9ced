/*
 * Empty common base for API controllers, adding nothing to ControllerBase.
 */
using Microsoft.AspNetCore.Mvc;

namespace Controllers
{
    public class BaseController : ControllerBase
    {

        public BaseController()
        {
        }
    }
}
