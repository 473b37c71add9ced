// Stand-in for the IN API (data) and the EX API (sign-in) that UI.Base.API calls through IINAPIClient and
// IEXAPIClient; neither server can be had here. One in-memory web app for both, on the routes the clients call,
// answering in their envelope ("99": no such record, "801": refresh token expired). Companies, report sessions,
// service images and videos, footprints and the sign-in accounts come from seed.json.
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.IdentityModel.Tokens;
using Model.Common.GlobalErrorHandling;
using Utilities.Clients.EX;
using Utilities.Clients.IN;

public static class StubApp
{
    public static void Main(string[] args) => Build(args).Run();

    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory }).Build();
        var store = JsonSerializer.Deserialize<StubStore>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json")), JsonSerializerOptions.Web);
        store.ServiceVideos.ForEach(x => x.VideoPath = Path.Combine(AppContext.BaseDirectory, "blank.mp4"));

        MapIn(app.MapGroup("api/v1").AddEndpointFilter(async (context, next) =>
            context.HttpContext.Request.Headers.ContainsKey("Authorization") ? await next(context) : Fail("401", "Authorization header is missing", 401)), store);
        MapEx(app.MapGroup("api/v1"), store, app.Configuration.GetSection("JwtToken"));
        return app;
    }

    static void MapIn(IEndpointRouteBuilder api, StubStore d)
    {
        string CompanyName(long companyId) => d.Companies.Find(c => c.CompaniesId == companyId)?.Name;

        api.MapGet("parameter/definitions", () => Ok(d.Definitions));
        api.MapPost("parameter/definition", (DtoParameterDefinitionAdd i) => Add(d.Definitions, new DtoParameterDefinition
            { ParameterDefinitionsId = d.NextId(), ParameterName = i.ParameterName, Description = i.Description, RecTime = DateTimeOffset.Now }));
        api.MapPut("parameter/definition", (DtoParameterDefinitionUpdate i) =>
            Update(d.Definitions.Find(x => x.ParameterDefinitionsId == i.ParameterDefinitionsId), x => x.Description = i.Description));
        api.MapDelete("parameter/definition/{id}", (long id) => Remove(d.Definitions, x => x.ParameterDefinitionsId == id));

        foreach (var (one, many, list) in new[] { ("global", "globals", d.Globals), ("business", "businesses", d.Businesses) })
        {
            api.MapGet($"parameter/{many}", () => Ok(list));
            api.MapPost($"parameter/{one}", (DtoParameterAdd i) =>
            {
                var definition = d.Definitions.Find(x => x.ParameterDefinitionsId == i.ParameterDefinitionsId);
                return definition == null ? NotFound() : Add(list, new DtoParameter
                {
                    ParameterId = d.NextId(), ParameterDefinitionsId = definition.ParameterDefinitionsId, ParameterName = definition.ParameterName,
                    ParamValue = i.ParamValue, Description = i.Description, RecTime = DateTimeOffset.Now
                });
            });
            api.MapPut($"parameter/{one}", (DtoParameterUpdate i) => Update(list.Find(x => x.ParameterDefinitionsId == i.ParameterDefinitionsId),
                x => { x.ParamValue = i.ParamValue; x.Description = i.Description; }));
            api.MapDelete($"parameter/{one}/{{id}}", (long id) => Remove(list, x => x.ParameterId == id));
        }

        api.MapGet("company/companies", () => Ok(d.Companies));

        api.MapGet("loginstates", () => Ok(d.LoginStates));
        api.MapPost("loginstate", (DtoLoginStateAdd i) => Add(d.LoginStates, new DtoLoginState
            { LoginStatesId = i.LoginStatesId, Description = i.Description, RecTime = DateTimeOffset.Now }));
        api.MapDelete("loginstate/{id}", (string id) => Remove(d.LoginStates, x => x.LoginStatesId == id));

        api.MapGet("roles", () => Ok(d.Roles));
        api.MapGet("role/{id}", (long id) => Found(d.Roles.Find(x => x.RolesId == id)));
        api.MapPost("role", (DtoRoleAdd i) => Add(d.Roles, new DtoRole
            { RolesId = d.NextId(), RoleName = i.RoleName, Description = i.Description, IsActive = true, RecTime = DateTimeOffset.Now }));
        api.MapPut("role", (DtoRoleUpdate i) => Update(d.Roles.Find(x => x.RolesId == i.RolesId),
            x => { x.RoleName = i.RoleName; x.Description = i.Description; x.IsActive = i.IsActive; }));
        api.MapDelete("role/{id}", (long id) => Remove(d.Roles, x => x.RolesId == id));
        api.MapGet("role/{id}/permissions", (long id) => Many(d.RolePermissions.FindAll(x => x.RolesId == id)));

        api.MapGet("rolepermissions", () => Ok(d.RolePermissions));
        api.MapPost("rolepermission", (DtoRolePermissionAdd i) => Add(d.RolePermissions, new DtoRolePermission
        {
            RolePermissionsId = d.NextId(), RolesId = i.RolesId, PermissionName = i.PermissionName, Operation = i.Operation,
            Description = i.Description, IsActive = true, RecTime = DateTimeOffset.Now
        }));
        api.MapPut("rolepermission", (DtoRolePermissionUpdate i) => Update(d.RolePermissions.Find(x => x.RolePermissionsId == i.RolePermissionsId),
            x => { x.PermissionName = i.PermissionName; x.Operation = i.Operation; x.Description = i.Description; x.IsActive = i.IsActive; }));
        api.MapDelete("rolepermission/{id}", (long id) => Remove(d.RolePermissions, x => x.RolePermissionsId == id));

        api.MapGet("userdefinitions", () => Ok(d.UserDefinitions));
        api.MapGet("userdefinitions/deleted", () => Ok(d.DeletedUserDefinitions));
        api.MapGet("userdefinition/{id}", (long id) => Found(d.UserDefinitions.Find(x => x.UserDefinitionsId == id)));
        api.MapPost("userdefinition", (DtoUserDefinitionAdd i) => Add(d.UserDefinitions, new DtoUserDefinition
        {
            UserDefinitionsId = d.NextId(), CompanyId = i.CompanyId, CompanyName = CompanyName(i.CompanyId),
            UserName = i.UserName, FirstName = i.FirstName, LastName = i.LastName, Description = i.Description, IsActive = true, RecTime = DateTimeOffset.Now
        }));
        api.MapPut("userdefinition", (DtoUserDefinitionUpdate i) => Update(d.UserDefinitions.Find(x => x.UserDefinitionsId == i.UserDefinitionsId), x =>
        {
            x.CompanyId = i.CompanyId; x.CompanyName = CompanyName(i.CompanyId);
            x.UserName = i.UserName; x.FirstName = i.FirstName; x.LastName = i.LastName; x.Description = i.Description;
            x.IsLocked = i.IsLocked; x.FailedLoginCount = i.FailedLoginCount; x.IsActive = i.IsActive;
        }));
        api.MapDelete("userdefinition/{id}", (long id) =>
            Update(d.UserDefinitions.Find(x => x.UserDefinitionsId == id), x => { d.UserDefinitions.Remove(x); d.DeletedUserDefinitions.Add(x); }));
        api.MapGet("userdefinition/{id}/users", (long id) =>
            d.UserDefinitions.Exists(x => x.UserDefinitionsId == id) ? Ok(d.Users.FindAll(x => x.UserDefinitionsId == id)) : NotFound());

        api.MapGet("users", () => Ok(d.Users));
        api.MapGet("user/{id}", (long id) =>
        {
            var user = d.Users.Find(x => x.UsersId == id);
            if (user == null)
                return NotFound();
            var definition = d.UserDefinitions.Find(x => x.UserDefinitionsId == user.UserDefinitionsId);
            user.FirstName = definition?.FirstName;
            user.LastName = definition?.LastName;
            user.RoleName = d.Roles.Find(x => x.RolesId == user.RolesId)?.RoleName;
            return Ok(user);
        });
        api.MapPost("user", (DtoUserAdd i) => Add(d.Users, new DtoUser
        {
            UsersId = d.NextId(), UserDefinitionsId = i.UserDefinitionsId, RolesId = i.RolesId, PasswordHash = Hash(i.Password),
            Description = i.Description, IsActive = true, RecTime = DateTimeOffset.Now
        }));
        api.MapPut("user", (DtoUserUpdate i) => Update(d.Users.Find(x => x.UsersId == i.UsersId), x =>
        {
            if (!string.IsNullOrEmpty(i.Password)) x.PasswordHash = Hash(i.Password);
            x.Description = i.Description; x.IsActive = i.IsActive;
        }));
        api.MapDelete("user/{id}", (long id) => Remove(d.Users, x => x.UsersId == id));
        api.MapGet("user/{id}/permissions", (long id) => d.UserPermissions.TryGetValue(id, out var ids)
            ? Many(d.RolePermissions.FindAll(x => ids.Contains(x.RolePermissionsId))) : NotFound());
        api.MapPost("user/permission", (DtoUserPermissionAdd i) =>
            Update(d.Users.Find(x => x.UsersId == i.UsersId), x => d.UserPermissions[x.UsersId] = i.RolePermissionsIds));
        api.MapPost("user/footprints", (DtoUserFootPrintsRequest i) =>
            Ok(d.FootPrints.FindAll(x => x.UsersId == i.UsersId && x.RecTime >= i.StartTime && x.RecTime <= i.EndTime)));

        foreach (var (route, list) in new[] { ("spoofs", d.Spoofs), ("verifies", d.Verifies), ("head-pose", d.HeadPoses) })
        {
            api.MapPost($"report/{route}", (DtoReportVerifyRequest i) => Ok(list.FindAll(x => x.RecTime >= i.StartDate && x.RecTime <= i.EndDate
                && (i.CompaniesId == null || x.CompaniesId == i.CompaniesId))));
        }
        api.MapGet("report/service-images/{requestId}", (string requestId) => Ok(d.ServiceImages.FindAll(x => x.RequestId == requestId)));
        api.MapGet("report/service-video/{requestId}", (string requestId) => Found(d.ServiceVideos.Find(x => x.RequestId == requestId)));
    }

    static void MapEx(IEndpointRouteBuilder api, StubStore d, IConfiguration jwt)
    {
        var logins = new Dictionary<long, Account>();
        var refreshTokens = new Dictionary<string, long>();
        long lastLoginId = 0;

        IResult Tokens(long loginId)
        {
            var refreshToken = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
            refreshTokens[refreshToken] = loginId;
            var userData = new Claim(ClaimTypes.UserData, JsonSerializer.Serialize(new { logins[loginId].IsAdmin, LoginId = loginId }), JsonClaimValueTypes.Json);
            var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(jwt["SigningKey"]));
            var accessToken = new JwtSecurityToken(jwt["Issuer"], jwt["Audience"], new[] { userData }, expires: DateTime.UtcNow.AddHours(1),
                signingCredentials: new SigningCredentials(key, SecurityAlgorithms.HmacSha256));
            return Ok(new TokenResponse { AccessToken = new JwtSecurityTokenHandler().WriteToken(accessToken), RefreshToken = refreshToken });
        }

        api.MapPost("login", (LoginRequest i) =>
        {
            var account = d.Accounts.Find(x => x.UserName == i.Username && x.Password == i.Password);
            if (account == null)
                return Fail("10", "Kullanıcı adı veya şifre hatalı", 401);
            logins[++lastLoginId] = account;
            return Tokens(lastLoginId);
        });
        api.MapPost("refresh", (RefreshRequest i) =>
            refreshTokens.Remove(i.RefreshToken ?? "", out var loginId) ? Tokens(loginId) : Fail("801", "Refresh token süresi doldu"));
        api.MapPost("logout", (LogoutRequest i) =>
        {
            if (!logins.Remove(i.LoginId))
                return NotFound();
            foreach (var token in refreshTokens.Where(x => x.Value == i.LoginId).Select(x => x.Key).ToList())
                refreshTokens.Remove(token);
            return Ok();
        });
    }

    static IResult Ok(object resource = null) => Results.Json(new ClientResource<object> { ReturnCode = "0", Resource = resource });

    static IResult Fail(string code, string desc, int status = 400) =>
        Results.Json(new ClientResource<object> { ReturnCode = code, ReturnDesc = desc }, statusCode: status);

    static IResult NotFound() => Fail("99", "Kayıt bulunamadı");

    static IResult Found(object item) => item == null ? NotFound() : Ok(item);

    static IResult Many<T>(List<T> items) => items.Count == 0 ? NotFound() : Ok(items);

    static IResult Add<T>(List<T> list, T item)
    {
        list.Add(item);
        return Ok();
    }

    static IResult Update<T>(T item, Action<T> change) where T : class
    {
        if (item == null)
            return NotFound();
        change(item);
        return Ok();
    }

    static IResult Remove<T>(List<T> list, Predicate<T> match) => list.RemoveAll(match) > 0 ? Ok() : NotFound();

    static string Hash(string password) => Convert.ToBase64String(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? "")));
}

public class StubStore
{
    private long _lastId;

    public long NextId() => Interlocked.Increment(ref _lastId);

    // seed.json
    public List<Account> Accounts { get; set; }
    public List<DtoCompany> Companies { get; set; }
    public List<Session> Spoofs { get; set; }
    public List<Session> Verifies { get; set; }
    public List<Session> HeadPoses { get; set; }
    public List<DtoServiceImage> ServiceImages { get; set; }
    public List<DtoServiceVideo> ServiceVideos { get; set; }
    public List<FootPrint> FootPrints { get; set; }

    // added through the routes
    public readonly List<DtoParameterDefinition> Definitions = new();
    public readonly List<DtoParameter> Globals = new(), Businesses = new();
    public readonly List<DtoLoginState> LoginStates = new();
    public readonly List<DtoRole> Roles = new();
    public readonly List<DtoRolePermission> RolePermissions = new();
    public readonly List<DtoUserDefinition> UserDefinitions = new(), DeletedUserDefinitions = new();
    public readonly List<DtoUser> Users = new();
    public readonly Dictionary<long, ICollection<long>> UserPermissions = new();
}

public class Account
{
    public string UserName { get; set; }
    public string Password { get; set; }
    public bool IsAdmin { get; set; }
}

public class Session : DtoReportSpoofResponse
{
    public long CompaniesId { get; set; }
}

public class FootPrint : DtoFootPrints
{
    public long UsersId { get; set; }
}
