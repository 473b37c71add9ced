/*
 * Registers the application's service implementations against their interfaces so controllers and
 * other services can receive them through their constructors. Every one is added as scoped, which
 * gives one instance per scope, and in ASP.NET Core that means one per request. This method does
 * not add the API clients, IConfiguration or IHttpContextAccessor that these services take, so
 * they must already be in the collection when any of these services is resolved.
 */
using Microsoft.Extensions.DependencyInjection;
using UI.Base.Core.Services.Abstracts;
using UI.Base.Core.Services.Abstracts.Definition;
using UI.Base.Core.Services.Abstracts.Definition.LoginStates;
using UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions;
using UI.Base.Core.Services.Abstracts.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Core.Services.Abstracts.Definition.Users;
using UI.Base.Core.Services.Abstracts.Definition.UserDefinitions;
using UI.Base.Core.Services.Abstracts.Infra.Company;
using UI.Base.Core.Services.Abstracts.Infra.Menu;
using UI.Base.Core.Services.Abstracts.Infra.Report;
using UI.Base.Core.Services.Concretes;
using UI.Base.Core.Services.Concretes.Definition;
using UI.Base.Core.Services.Concretes.Definition.LoginStates;
using UI.Base.Core.Services.Concretes.Definition.RoleDefinitions;
using UI.Base.Core.Services.Concretes.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Core.Services.Concretes.Definition.Users;
using UI.Base.Core.Services.Concretes.Definition.UserDefinitions;
using UI.Base.Core.Services.Concretes.Infra.Company;
using UI.Base.Core.Services.Concretes.Infra.Menu;
using UI.Base.Core.Services.Concretes.Infra.Report;

namespace UI.Base.Core
{
    public static class DependencyInjection
    {
        /// <summary>
        /// Extension method on IServiceCollection that registers each interface once. If the same
        /// interface were registered again elsewhere, the later registration would be the one
        /// resolved.
        /// </summary>
        public static IServiceCollection AddApplicationServices(this IServiceCollection services)
        {
            //Yetki,Autentikasyon ic Servisleri
            services.AddScoped<IAuthService, AuthService>();
            // The token and encryption services are scoped like the rest, so a scoped service such
            // as AuthService can take EncryptionService without a lifetime mismatch.
            services.AddScoped<ITokenService, TokenService>();
            services.AddScoped<IEncryptionService, EncryptionService>();

            #region Infra

            //MENU SERVICE
            services.AddScoped<IMenuService, MenuService>();

            //REPORT SERVICE
            services.AddScoped<IReportService, ReportService>();

            //COMPANY SERVICE
            services.AddScoped<ICompanyService, CompanyService>();

            #endregion

            #region Definitions

            //GLOBALPARAMETER
            services.AddScoped<IGlobalParameterService, GlobalParameterService>();

            //BUSINESSPARAMETER
            services.AddScoped<IBusinessParameterService, BusinessParameterService>();

            //PARAMETERDEFINICION
            services.AddScoped<IParameterDefinitionService, ParameterDefinitionService>();

            //KULLANICI TANIMLAMA
            services.AddScoped<IUserDefinitionService, UserDefinitionService>();

            //ROL TANIMLAMA
            services.AddScoped<IRoleDefinitionService, RoleDefinitionService>();

            //Rol Yetki Servisi
            services.AddScoped<IRolePermissionService, RolePermissionService>();

            //KULLANICI 
            services.AddScoped<IUserService, UserService>();

            //LOGIN DURUMU
            services.AddScoped<ILoginStateService, LoginStateService>();

            #endregion

            // Returns the same collection so that calls can be chained in the host's startup.
            return services;
        }
    }
}
