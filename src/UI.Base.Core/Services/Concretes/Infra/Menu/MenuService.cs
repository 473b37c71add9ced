/*
 * Builds the navigation menu for the current user from a fixed, hard-coded tree. It reads the
 * caller's claims through ITokenService, always adds the report section, and adds the user,
 * parameter and state sections only when the claims mark the user as admin. No data source is
 * consulted beyond the claims, so changing menu entries means editing this code. Ids, names and
 * URLs are literals and are not derived from each other.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using UI.Base.Model.Dtos.Concretes.Infra.Menu;
using UI.Base.Core.Services.Abstracts.Infra.Menu;
using UI.Base.Core.Services.Abstracts;

namespace UI.Base.Core.Services.Concretes.Infra.Menu;

public class MenuService : IMenuService
{
    private readonly ITokenService _tokenService;
    public MenuService(ITokenService tokenService)
    {
        _tokenService = tokenService;
    }
    public async Task<List<MenuDto>> GetAll()
    {
        // The claims are awaited before anything is built; if GetClaims yields null, the IsAdmin
        // check below throws.
        var clientUser = await _tokenService.GetClaims();
        List<MenuDto> rt = new List<MenuDto>();
        // The report section is added for every user, so a non-admin receives a one-entry list
        // whose only sub-item is the sessions page.
        rt.Add(new MenuDto()
        {
            Id = 13,
            Name = "Rapor",
            NavigateUrl = "/report/log",
            SubItems = new List<MenuDto>() {
            new MenuDto(){
                Id = 15,
                Name = "Doğrulama Sonuçları",
                NavigateUrl = "/report/log/sessions"
            }
        }
        });
        // Admins get three more top-level sections after the report one, in the order user,
        // parameter, state, so an admin's list has four entries.
        if (clientUser.IsAdmin)
        {
            rt.Add(new MenuDto()
            {
                Id = 9,
                Name = "Kullanıcı",
                NavigateUrl = "/def/users",
                SubItems = new List<MenuDto>() {
            new MenuDto(){
                Id = 10,
                Name = "Tanım",
                NavigateUrl = "/def/users/definition"
            },
            new MenuDto(){
                Id = 11,
                Name = "Rol",
                NavigateUrl = "/def/users/role-definition"
            },
            new MenuDto(){
                Id = 12,
                Name = "Silinenler",
                NavigateUrl = "/def/users/definition-deleted"
            }
        }
            });

            rt.Add(new MenuDto()
            {
                Id = 2,
                Name = "Parametre",
                NavigateUrl = "/def/parameters",
                SubItems = new List<MenuDto>() {
            new MenuDto(){
                Id = 3,
                Name = "Tanım",
                NavigateUrl = "/def/parameters/definition"
            },
            new MenuDto(){
                Id = 7,
                Name = "Global",
                NavigateUrl = "/def/parameters/global"
            },
            new MenuDto(){
                Id = 5,
                Name = "İş",
                NavigateUrl = "/def/parameters/business"
            }
        }
            });

            rt.Add(new MenuDto()
            {
                Id = 14,
                Name = "Durum",
                NavigateUrl = "/def/states",
                SubItems = new List<MenuDto>() {
            new MenuDto(){
                Id = 16,
                Name = "Login",
                NavigateUrl = "/def/states/login"
            }
        }
            });
        }
        return rt;
    }
}
