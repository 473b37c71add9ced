/*
 * Declares a single asynchronous call returning the menu as MenuDto items, which may nest
 * sub-items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Infra.Menu;

namespace UI.Base.Core.Services.Abstracts.Infra.Menu
{
    public interface IMenuService
    {
        Task<List<MenuDto>> GetAll();
    }
}
