using Microsoft.AspNetCore.Http;

namespace Utilities.Clients.IN
{
    /// <summary>
    /// Client of IN version 1 Rest API; each request carries the incoming request's
    /// Authorization and AuthorizationRefreshToken headers.
    /// </summary>
    public partial class INAPIClient : ApiClientBase, IINAPIClient
    {
        /// <summary>
        /// Only these two incoming headers are copied to outgoing calls. Other headers, such as
        /// cookies or tracing ids, are not forwarded. Adding a name here forwards it on every
        /// method of the class.
        /// </summary>
        private static readonly string[] ForwardedHeaders = { "Authorization", "AuthorizationRefreshToken" };
        /// <summary>
        /// This holds the accessor rather than a captured HttpContext, because the client may
        /// outlive one request. The context is looked up each time a request is prepared.
        /// </summary>
        private readonly IHttpContextAccessor _httpContextAccessor;

        /// <summary>
        /// The HttpClient goes to the base class. Nothing here sets its base address or default
        /// headers.
        /// </summary>
        public INAPIClient(HttpClient httpClient, IHttpContextAccessor httpContextAccessor) : base(httpClient)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// This reads the current HttpContext each time it is called, so the forwarded values
        /// belong to whichever incoming request is active at that moment, not the one active at
        /// construction.
        /// </summary>
        protected override void PrepareRequest(HttpRequestMessage request)
        {
            // HttpContext is null outside an incoming request, for example in background work.
            // Then headers stays null, the request goes out with neither header, and no error is
            // raised here.
            var headers = _httpContextAccessor.HttpContext?.Request.Headers;
            foreach (var name in ForwardedHeaders)
            {
                // A header missing from the incoming request is skipped, so one may be sent
                // without the other. StringValues.ToString joins repeated values with a comma: two
                // Authorization values "a" and "b" become "a,b". TryAddWithoutValidation skips
                // format checks and appends to any value already on the request rather than
                // replacing it. Its false return is ignored.
                if (headers != null && headers.TryGetValue(name, out var value))
                    request.Headers.TryAddWithoutValidation(name, value.ToString());
            }
        }

        /// <summary>
        /// Every overload without a token passes CancellationToken.None, so the caller cannot
        /// cancel these calls. Use the token overload from request handlers.
        /// </summary>
        public Task<DtoParameterListClientResource> ParameterBusinessesAsync()
            => ParameterBusinessesAsync(CancellationToken.None);

        /// <summary>
        /// Paths have no leading slash. When resolved against a base address, a leading "/" would
        /// discard any path segment of that address. GETs and DELETEs pass a null body.
        /// </summary>
        public Task<DtoParameterListClientResource> ParameterBusinessesAsync(CancellationToken cancellationToken)
            => SendAsync<DtoParameterListClientResource>(HttpMethod.Get, "api/v1/parameter/businesses", null, cancellationToken);

        public Task<ObjectClientResource> ParameterBusinessPostAsync(DtoParameterAdd body)
            => ParameterBusinessPostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> ParameterBusinessPostAsync(DtoParameterAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/parameter/business", body, cancellationToken);

        public Task<ObjectClientResource> ParameterBusinessPutAsync(DtoParameterUpdate body)
            => ParameterBusinessPutAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> ParameterBusinessPutAsync(DtoParameterUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/parameter/business", body, cancellationToken);

        public Task<ObjectClientResource> ParameterBusinessDeleteAsync(long parametersId)
            => ParameterBusinessDeleteAsync(parametersId, CancellationToken.None);

        /// <summary>
        /// Numeric ids are interpolated directly. A long renders only digits and a sign, so no
        /// escaping is needed.
        /// </summary>
        public Task<ObjectClientResource> ParameterBusinessDeleteAsync(long parametersId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/parameter/business/{parametersId}", null, cancellationToken);

        public Task<DtoCompanyListClientResource> CompanyCompaniesAsync()
            => CompanyCompaniesAsync(CancellationToken.None);

        public Task<DtoCompanyListClientResource> CompanyCompaniesAsync(CancellationToken cancellationToken)
            => SendAsync<DtoCompanyListClientResource>(HttpMethod.Get, "api/v1/company/companies", null, cancellationToken);

        public Task<DtoParameterListClientResource> ParameterGlobalsAsync()
            => ParameterGlobalsAsync(CancellationToken.None);

        public Task<DtoParameterListClientResource> ParameterGlobalsAsync(CancellationToken cancellationToken)
            => SendAsync<DtoParameterListClientResource>(HttpMethod.Get, "api/v1/parameter/globals", null, cancellationToken);

        public Task<ObjectClientResource> ParameterGlobalPostAsync(DtoParameterAdd body)
            => ParameterGlobalPostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> ParameterGlobalPostAsync(DtoParameterAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/parameter/global", body, cancellationToken);

        public Task<ObjectClientResource> ParameterGlobalPutAsync(DtoParameterUpdate body)
            => ParameterGlobalPutAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> ParameterGlobalPutAsync(DtoParameterUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/parameter/global", body, cancellationToken);

        public Task<ObjectClientResource> ParameterGlobalDeleteAsync(long parametersId)
            => ParameterGlobalDeleteAsync(parametersId, CancellationToken.None);

        public Task<ObjectClientResource> ParameterGlobalDeleteAsync(long parametersId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/parameter/global/{parametersId}", null, cancellationToken);

        public Task<DtoLoginStateListClientResource> LoginstatesAsync()
            => LoginstatesAsync(CancellationToken.None);

        public Task<DtoLoginStateListClientResource> LoginstatesAsync(CancellationToken cancellationToken)
            => SendAsync<DtoLoginStateListClientResource>(HttpMethod.Get, "api/v1/loginstates", null, cancellationToken);

        public Task<ObjectClientResource> LoginstatePostAsync(DtoLoginStateAdd body)
            => LoginstatePostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> LoginstatePostAsync(DtoLoginStateAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/loginstate", body, cancellationToken);

        /// <summary>
        /// This id is a string, unlike the long ids used by every other delete.
        /// </summary>
        public Task<ObjectClientResource> LoginstateDeleteAsync(string loginStatesId)
            => LoginstateDeleteAsync(loginStatesId, CancellationToken.None);

        /// <summary>
        /// String ids are escaped so that "/", "?" or "#" stay inside one path segment; for
        /// example, "a/b" becomes "a%2Fb". A null id makes Uri.EscapeDataString throw
        /// ArgumentNullException before anything is sent. An empty id yields "api/v1/loginstate/"
        /// with a trailing slash.
        /// </summary>
        public Task<ObjectClientResource> LoginstateDeleteAsync(string loginStatesId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/loginstate/{Uri.EscapeDataString(loginStatesId)}", null, cancellationToken);

        public Task<DtoParameterDefinitionListClientResource> ParameterDefinitionsAsync()
            => ParameterDefinitionsAsync(CancellationToken.None);

        public Task<DtoParameterDefinitionListClientResource> ParameterDefinitionsAsync(CancellationToken cancellationToken)
            => SendAsync<DtoParameterDefinitionListClientResource>(HttpMethod.Get, "api/v1/parameter/definitions", null, cancellationToken);

        public Task<ObjectClientResource> ParameterDefinitionPostAsync(DtoParameterDefinitionAdd body)
            => ParameterDefinitionPostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> ParameterDefinitionPostAsync(DtoParameterDefinitionAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/parameter/definition", body, cancellationToken);

        public Task<ObjectClientResource> ParameterDefinitionPutAsync(DtoParameterDefinitionUpdate body)
            => ParameterDefinitionPutAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> ParameterDefinitionPutAsync(DtoParameterDefinitionUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/parameter/definition", body, cancellationToken);

        public Task<ObjectClientResource> ParameterDefinitionDeleteAsync(long parameterDefinitionsId)
            => ParameterDefinitionDeleteAsync(parameterDefinitionsId, CancellationToken.None);

        public Task<ObjectClientResource> ParameterDefinitionDeleteAsync(long parameterDefinitionsId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/parameter/definition/{parameterDefinitionsId}", null, cancellationToken);

        public Task<DtoServiceImageListClientResource> ReportServiceImagesAsync(string requestId)
            => ReportServiceImagesAsync(requestId, CancellationToken.None);

        /// <summary>
        /// The request id is escaped as in LoginstateDeleteAsync, and a null id throws before the
        /// request is built.
        /// </summary>
        public Task<DtoServiceImageListClientResource> ReportServiceImagesAsync(string requestId, CancellationToken cancellationToken)
            => SendAsync<DtoServiceImageListClientResource>(HttpMethod.Get, $"api/v1/report/service-images/{Uri.EscapeDataString(requestId)}", null, cancellationToken);

        public Task<DtoServiceVideoClientResource> ReportServiceVideoAsync(string requestId)
            => ReportServiceVideoAsync(requestId, CancellationToken.None);

        public Task<DtoServiceVideoClientResource> ReportServiceVideoAsync(string requestId, CancellationToken cancellationToken)
            => SendAsync<DtoServiceVideoClientResource>(HttpMethod.Get, $"api/v1/report/service-video/{Uri.EscapeDataString(requestId)}", null, cancellationToken);

        public Task<DtoReportVerifyResponseListClientResource> ReportVerifiesAsync(DtoReportVerifyRequest body)
            => ReportVerifiesAsync(body, CancellationToken.None);

        /// <summary>
        /// The report filter travels in a POST body rather than a query string, so the date range
        /// and optional company id are serialized with the body's settings.
        /// </summary>
        public Task<DtoReportVerifyResponseListClientResource> ReportVerifiesAsync(DtoReportVerifyRequest body, CancellationToken cancellationToken)
            => SendAsync<DtoReportVerifyResponseListClientResource>(HttpMethod.Post, "api/v1/report/verifies", body, cancellationToken);

        public Task<DtoReportSpoofResponseListClientResource> ReportSpoofsAsync(DtoReportSpoofRequest body)
            => ReportSpoofsAsync(body, CancellationToken.None);

        public Task<DtoReportSpoofResponseListClientResource> ReportSpoofsAsync(DtoReportSpoofRequest body, CancellationToken cancellationToken)
            => SendAsync<DtoReportSpoofResponseListClientResource>(HttpMethod.Post, "api/v1/report/spoofs", body, cancellationToken);

        public Task<DtoReportSpoofResponseListClientResource> ReportHeadPoseAsync(DtoReportHeadPoseRequest body)
            => ReportHeadPoseAsync(body, CancellationToken.None);

        /// <summary>
        /// Head-pose results deserialize into the same list type as spoof results, not a type of
        /// their own.
        /// </summary>
        public Task<DtoReportSpoofResponseListClientResource> ReportHeadPoseAsync(DtoReportHeadPoseRequest body, CancellationToken cancellationToken)
            => SendAsync<DtoReportSpoofResponseListClientResource>(HttpMethod.Post, "api/v1/report/head-pose", body, cancellationToken);

        public Task<DtoRoleListClientResource> RolesAsync()
            => RolesAsync(CancellationToken.None);

        public Task<DtoRoleListClientResource> RolesAsync(CancellationToken cancellationToken)
            => SendAsync<DtoRoleListClientResource>(HttpMethod.Get, "api/v1/roles", null, cancellationToken);

        public Task<DtoRoleClientResource> RoleGetAsync(long roleId)
            => RoleGetAsync(roleId, CancellationToken.None);

        /// <summary>
        /// Single-item routes are singular ("role/{id}") and list routes are plural ("roles"). The
        /// rolepermission, user and userdefinition routes follow the same split.
        /// </summary>
        public Task<DtoRoleClientResource> RoleGetAsync(long roleId, CancellationToken cancellationToken)
            => SendAsync<DtoRoleClientResource>(HttpMethod.Get, $"api/v1/role/{roleId}", null, cancellationToken);

        public Task<ObjectClientResource> RoleDeleteAsync(long roleId)
            => RoleDeleteAsync(roleId, CancellationToken.None);

        public Task<ObjectClientResource> RoleDeleteAsync(long roleId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/role/{roleId}", null, cancellationToken);

        public Task<DtoRolePermissionListClientResource> RolePermissionsAsync(long roleId)
            => RolePermissionsAsync(roleId, CancellationToken.None);

        public Task<DtoRolePermissionListClientResource> RolePermissionsAsync(long roleId, CancellationToken cancellationToken)
            => SendAsync<DtoRolePermissionListClientResource>(HttpMethod.Get, $"api/v1/role/{roleId}/permissions", null, cancellationToken);

        public Task<DtoUserListClientResource> RoleUsersAsync(long roleId)
            => RoleUsersAsync(roleId, CancellationToken.None);

        public Task<DtoUserListClientResource> RoleUsersAsync(long roleId, CancellationToken cancellationToken)
            => SendAsync<DtoUserListClientResource>(HttpMethod.Get, $"api/v1/role/{roleId}/users", null, cancellationToken);

        public Task<ObjectClientResource> RolePostAsync(DtoRoleAdd body)
            => RolePostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> RolePostAsync(DtoRoleAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/role", body, cancellationToken);

        public Task<ObjectClientResource> RolePutAsync(DtoRoleUpdate body)
            => RolePutAsync(body, CancellationToken.None);

        /// <summary>
        /// Updates go to the bare route, and RolesId in the body identifies the role. Role
        /// permissions, users and user definitions work the same way.
        /// </summary>
        public Task<ObjectClientResource> RolePutAsync(DtoRoleUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/role", body, cancellationToken);

        public Task<DtoRolePermissionListClientResource> RolepermissionsAsync()
            => RolepermissionsAsync(CancellationToken.None);

        public Task<DtoRolePermissionListClientResource> RolepermissionsAsync(CancellationToken cancellationToken)
            => SendAsync<DtoRolePermissionListClientResource>(HttpMethod.Get, "api/v1/rolepermissions", null, cancellationToken);

        public Task<DtoRolePermissionClientResource> RolepermissionGetAsync(long rolePermissionId)
            => RolepermissionGetAsync(rolePermissionId, CancellationToken.None);

        public Task<DtoRolePermissionClientResource> RolepermissionGetAsync(long rolePermissionId, CancellationToken cancellationToken)
            => SendAsync<DtoRolePermissionClientResource>(HttpMethod.Get, $"api/v1/rolepermission/{rolePermissionId}", null, cancellationToken);

        public Task<ObjectClientResource> RolepermissionDeleteAsync(long rolePermissionId)
            => RolepermissionDeleteAsync(rolePermissionId, CancellationToken.None);

        public Task<ObjectClientResource> RolepermissionDeleteAsync(long rolePermissionId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/rolepermission/{rolePermissionId}", null, cancellationToken);

        public Task<ObjectClientResource> RolepermissionPostAsync(DtoRolePermissionAdd body)
            => RolepermissionPostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> RolepermissionPostAsync(DtoRolePermissionAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/rolepermission", body, cancellationToken);

        public Task<ObjectClientResource> RolepermissionPutAsync(DtoRolePermissionUpdate body)
            => RolepermissionPutAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> RolepermissionPutAsync(DtoRolePermissionUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/rolepermission", body, cancellationToken);

        public Task<DtoUserListClientResource> UsersAsync()
            => UsersAsync(CancellationToken.None);

        public Task<DtoUserListClientResource> UsersAsync(CancellationToken cancellationToken)
            => SendAsync<DtoUserListClientResource>(HttpMethod.Get, "api/v1/users", null, cancellationToken);

        public Task<DtoUserClientResource> UserGetAsync(long userId)
            => UserGetAsync(userId, CancellationToken.None);

        public Task<DtoUserClientResource> UserGetAsync(long userId, CancellationToken cancellationToken)
            => SendAsync<DtoUserClientResource>(HttpMethod.Get, $"api/v1/user/{userId}", null, cancellationToken);

        public Task<DtoRolePermissionListClientResource> UserPermissionsAsync(long usersId)
            => UserPermissionsAsync(usersId, CancellationToken.None);

        /// <summary>
        /// This returns the same result type as RolePermissionsAsync, but filtered by user rather
        /// than by role.
        /// </summary>
        public Task<DtoRolePermissionListClientResource> UserPermissionsAsync(long usersId, CancellationToken cancellationToken)
            => SendAsync<DtoRolePermissionListClientResource>(HttpMethod.Get, $"api/v1/user/{usersId}/permissions", null, cancellationToken);

        public Task<ObjectClientResource> UserPermissionAsync(DtoUserPermissionAdd body)
            => UserPermissionAsync(body, CancellationToken.None);

        /// <summary>
        /// This posts a set of role permission ids for one user in a single call.
        /// </summary>
        public Task<ObjectClientResource> UserPermissionAsync(DtoUserPermissionAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/user/permission", body, cancellationToken);

        public Task<ObjectClientResource> UserPostAsync(DtoUserAdd body)
            => UserPostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> UserPostAsync(DtoUserAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/user", body, cancellationToken);

        public Task<ObjectClientResource> UserPutAsync(DtoUserUpdate body)
            => UserPutAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> UserPutAsync(DtoUserUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/user", body, cancellationToken);

        public Task<ObjectClientResource> UserDeleteAsync(long usersId)
            => UserDeleteAsync(usersId, CancellationToken.None);

        public Task<ObjectClientResource> UserDeleteAsync(long usersId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/user/{usersId}", null, cancellationToken);

        public Task<ObjectClientResource> UserRoleAsync(DtoUserRoleUpdate body)
            => UserRoleAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> UserRoleAsync(DtoUserRoleUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/user/role", body, cancellationToken);

        public Task<ObjectClientResource> UserPasswordAsync(DtoUserChangePassword body)
            => UserPasswordAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> UserPasswordAsync(DtoUserChangePassword body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/user/password", body, cancellationToken);

        public Task<DtoFootPrintsListClientResource> UserFootprintsAsync(DtoUserFootPrintsRequest body)
            => UserFootprintsAsync(body, CancellationToken.None);

        /// <summary>
        /// This uses POST so the user id and time range go in the body. The range fields are
        /// StartTime and EndTime, not StartDate and EndDate.
        /// </summary>
        public Task<DtoFootPrintsListClientResource> UserFootprintsAsync(DtoUserFootPrintsRequest body, CancellationToken cancellationToken)
            => SendAsync<DtoFootPrintsListClientResource>(HttpMethod.Post, "api/v1/user/footprints", body, cancellationToken);

        public Task<DtoUserDefinitionListClientResource> UserdefinitionsAsync()
            => UserdefinitionsAsync(CancellationToken.None);

        public Task<DtoUserDefinitionListClientResource> UserdefinitionsAsync(CancellationToken cancellationToken)
            => SendAsync<DtoUserDefinitionListClientResource>(HttpMethod.Get, "api/v1/userdefinitions", null, cancellationToken);

        public Task<DtoUserDefinitionListClientResource> UserdefinitionsDeletedAsync()
            => UserdefinitionsDeletedAsync(CancellationToken.None);

        /// <summary>
        /// Deleted user definitions are fetched from a separate route, not from the list in
        /// UserdefinitionsAsync.
        /// </summary>
        public Task<DtoUserDefinitionListClientResource> UserdefinitionsDeletedAsync(CancellationToken cancellationToken)
            => SendAsync<DtoUserDefinitionListClientResource>(HttpMethod.Get, "api/v1/userdefinitions/deleted", null, cancellationToken);

        public Task<DtoUserDefinitionClientResource> UserdefinitionGetAsync(long userDefinitionsId)
            => UserdefinitionGetAsync(userDefinitionsId, CancellationToken.None);

        public Task<DtoUserDefinitionClientResource> UserdefinitionGetAsync(long userDefinitionsId, CancellationToken cancellationToken)
            => SendAsync<DtoUserDefinitionClientResource>(HttpMethod.Get, $"api/v1/userdefinition/{userDefinitionsId}", null, cancellationToken);

        public Task<ObjectClientResource> UserdefinitionDeleteAsync(long userDefinitionsId)
            => UserdefinitionDeleteAsync(userDefinitionsId, CancellationToken.None);

        public Task<ObjectClientResource> UserdefinitionDeleteAsync(long userDefinitionsId, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Delete, $"api/v1/userdefinition/{userDefinitionsId}", null, cancellationToken);

        public Task<ObjectClientResource> UserdefinitionPostAsync(DtoUserDefinitionAdd body)
            => UserdefinitionPostAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> UserdefinitionPostAsync(DtoUserDefinitionAdd body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Post, "api/v1/userdefinition", body, cancellationToken);

        public Task<ObjectClientResource> UserdefinitionPutAsync(DtoUserDefinitionUpdate body)
            => UserdefinitionPutAsync(body, CancellationToken.None);

        public Task<ObjectClientResource> UserdefinitionPutAsync(DtoUserDefinitionUpdate body, CancellationToken cancellationToken)
            => SendAsync<ObjectClientResource>(HttpMethod.Put, "api/v1/userdefinition", body, cancellationToken);

        public Task<DtoUserListClientResource> UserdefinitionUsersAsync(long userDefinitionsId)
            => UserdefinitionUsersAsync(userDefinitionsId, CancellationToken.None);

        /// <summary>
        /// This returns the users attached to one user definition, in the same shape as UsersAsync.
        /// </summary>
        public Task<DtoUserListClientResource> UserdefinitionUsersAsync(long userDefinitionsId, CancellationToken cancellationToken)
            => SendAsync<DtoUserListClientResource>(HttpMethod.Get, $"api/v1/userdefinition/{userDefinitionsId}/users", null, cancellationToken);
    }
}
