/*
 * Exercises the role, permission, user-definition, user and footprint endpoints through an
 * authenticated HttpClient. Roles are made first, permissions hang off a role, users join a user
 * definition to a role, and user permissions pick from role permission ids, so the helpers run in
 * that order. Each helper adds a record under a unique name and reads its id back from getAll.
 * Validity checks, deleted lists and 400 answers with ClientResource bodies show how deletion and
 * bad input are reported.
 */
using System.Net;
using System.Net.Http.Json;
using Model.Common.GlobalErrorHandling;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RoleDefinition;
using UI.Base.Model.Dtos.Concretes.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Definition.UserDefinitions.UserDefinition;
using UI.Base.Model.Dtos.Concretes.Definition.Users.User;
using UI.Base.Model.Dtos.Concretes.Definition.Users.UserPermission;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RoleDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.RoleDefinitions.RolePermissions;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.UserDefinitions.UserDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.Users.User;
using Xunit;

namespace UI.Base.API.Tests;

[Collection("api")]
public class RoleAndUserTests(ApiFixture api)
{
    /// <summary>
    /// Finds the new role's id by name because the add call yields none; Single throws on a missing
    /// or repeated name.
    /// </summary>
    private static async Task<long> AddRole(HttpClient client, string name)
    {
        await client.PostAsJsonAsync("api/role/definition/add", new RoleDefinitionAddInputDto { RoleName = name, Description = "rol" }).Ok();
        return (await client.GetFromJsonAsync<List<RoleDefinitionResultDto>>("api/role/definition/getAll")).Single(x => x.RoleName == name).RolesId;
    }

    /// <summary>
    /// The lookup scans the permissions of every role, not just rolesId's, so the permission name
    /// must be unique across all roles.
    /// </summary>
    private static async Task<long> AddPermission(HttpClient client, long rolesId, string name)
    {
        await client.PostAsJsonAsync("api/role/permission/add", new RolePermissionAddInputDto { RolesId = rolesId, PermissionName = name, Operation = "GET" }).Ok();
        return (await client.GetFromJsonAsync<List<RolePermissionResultDto>>("api/role/permission/getAll")).Single(x => x.PermissionName == name).RolePermissionsId;
    }

    /// <summary>
    /// CompanyId defaults to 1; the first and last names stay fixed, so later checks can expect
    /// them on users made from this definition.
    /// </summary>
    private static async Task<long> AddUserDefinition(HttpClient client, string userName, long companyId = 1)
    {
        await client.PostAsJsonAsync("api/user/definition/add",
            new UserDefinitionAddInputDto { CompanyId = companyId, UserName = userName, FirstName = "Ayşe", LastName = "Yılmaz" }).Ok();
        return (await client.GetFromJsonAsync<List<UserDefinitionResultDto>>("api/user/definition/getAll")).Single(x => x.UserName == userName).UserDefinitionsId;
    }

    [Fact]
    public async Task Roles_are_added_changed_and_deleted_an_unknown_one_is_not_valid_and_one_without_permissions_has_none()
    {
        var client = await api.Client();
        // A unique name lets Single match only this test's role even when other roles are already
        // stored.
        var rolesId = await AddRole(client, ApiFixture.Unique("Rapor"));
        var newName = ApiFixture.Unique("Yönetim");

        await client.PutAsJsonAsync("api/role/definition/update", new RoleDefinitionUpdateInputDto { RolesId = rolesId, RoleName = newName, IsActive = true }).Ok();

        var lookup = await client.GetFromJsonAsync<List<RoleDefinitionLookupDto>>("api/role/definition/getAllForLookup");
        Assert.Equal(newName, lookup.Single(x => x.RolesId == rolesId).RoleName);
        // checkIsValid returns the current name with IsValid, here the name set by the update.
        var valid = await client.GetFromJsonAsync<RoleDefinitionValidResultDto>($"api/role/definition/checkIsValid/{rolesId}");
        Assert.Equal((true, newName), (valid.IsValid, valid.Name));
        // A role with no permissions answers with an empty list rather than an error.
        Assert.Empty(await client.GetFromJsonAsync<List<RolePermissionResultDto>>($"api/role/definition/getPermissions/{rolesId}"));

        await client.DeleteAsync($"api/role/definition/delete/{rolesId}").Ok();
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<RoleDefinitionLookupDto>>("api/role/definition/getAllForLookup"), x => x.RolesId == rolesId);
        // A deleted role still answers checkIsValid, with IsValid false, rather than failing.
        Assert.False((await client.GetFromJsonAsync<RoleDefinitionValidResultDto>($"api/role/definition/checkIsValid/{rolesId}")).IsValid);
    }

    [Fact]
    public async Task Role_permissions_show_in_getPermissions_of_their_role()
    {
        var client = await api.Client();
        var rolesId = await AddRole(client, ApiFixture.Unique("Rol"));
        var readId = await AddPermission(client, rolesId, ApiFixture.Unique("Read"));
        var writeId = await AddPermission(client, rolesId, ApiFixture.Unique("Write"));

        // Update can rename a permission and change its Operation, here from GET to POST, under
        // the same id.
        await client.PutAsJsonAsync("api/role/permission/update",
            new RolePermissionUpdateInputDto { RolePermissionsId = readId, PermissionName = "ReportRead", Operation = "POST", IsActive = true }).Ok();
        await client.DeleteAsync($"api/role/permission/delete/{writeId}").Ok();

        var permissions = await client.GetFromJsonAsync<List<RolePermissionResultDto>>($"api/role/definition/getPermissions/{rolesId}");
        // After the write permission is deleted, only the updated read one is left under the role.
        var read = Assert.Single(permissions);
        Assert.Equal((readId, "ReportRead", "POST"), (read.RolePermissionsId, read.PermissionName, read.Operation));
    }

    [Fact]
    public async Task User_definitions_a_deleted_one_moves_to_getAllDeleted_and_is_no_longer_valid()
    {
        var client = await api.Client();
        var keptId = await AddUserDefinition(client, ApiFixture.Unique("ayse"));
        var deletedId = await AddUserDefinition(client, ApiFixture.Unique("mehmet"));
        var newUserName = ApiFixture.Unique("ayse.yilmaz");

        // The move to CompanyId 2 is checked through CompanyName, which is not sent in the update
        // and so must be resolved from the company.
        await client.PutAsJsonAsync("api/user/definition/update", new UserDefinitionUpdateInputDto
            { UserDefinitionsId = keptId, CompanyId = 2, UserName = newUserName, FirstName = "Ayşe", LastName = "Kaya", IsActive = true }).Ok();
        await client.DeleteAsync($"api/user/definition/delete/{deletedId}").Ok();

        var kept = (await client.GetFromJsonAsync<List<UserDefinitionResultDto>>("api/user/definition/getAll")).Single(x => x.UserDefinitionsId == keptId);
        Assert.Equal((newUserName, "Kaya", "Deneme Sigorta A.Ş."), (kept.UserName, kept.LastName, kept.CompanyName));
        var valid = await client.GetFromJsonAsync<UserDefinitionValidResultDto>($"api/user/definition/checkIsValidUserDefinition/{keptId}");
        Assert.Equal((true, newUserName), (valid.IsValid, valid.UserName));

        // Deletion moves a definition from getAll to getAllDeleted and makes
        // checkIsValidUserDefinition report false.
        Assert.Contains(await client.GetFromJsonAsync<List<UserDefinitionResultDto>>("api/user/definition/getAllDeleted"), x => x.UserDefinitionsId == deletedId);
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<UserDefinitionResultDto>>("api/user/definition/getAll"), x => x.UserDefinitionsId == deletedId);
        Assert.False((await client.GetFromJsonAsync<UserDefinitionValidResultDto>($"api/user/definition/checkIsValidUserDefinition/{deletedId}")).IsValid);

        // A user made on the kept definition with role 1 must be the only user getUsers returns
        // for it.
        await client.PostAsJsonAsync("api/user/add", new UserAddInputDto { UserDefinitionsId = keptId, RolesId = 1, Password = "Gizli.123" }).Ok();
        Assert.Equal(keptId, Assert.Single(await client.GetFromJsonAsync<List<UserResultDto>>($"api/user/definition/getUsers/{keptId}")).UserDefinitionsId);
    }

    [Fact]
    public async Task Users_get_names_and_role_name_permissions_are_set_and_the_user_is_changed_and_deleted()
    {
        var client = await api.Client();
        var roleName = ApiFixture.Unique("Operatör");
        var rolesId = await AddRole(client, roleName);
        var permissionId = await AddPermission(client, rolesId, ApiFixture.Unique("Read"));
        var definitionId = await AddUserDefinition(client, ApiFixture.Unique("ali"));

        await client.PostAsJsonAsync("api/user/add", new UserAddInputDto { UserDefinitionsId = definitionId, RolesId = rolesId, Password = "Gizli.123" }).Ok();
        var listed = (await client.GetFromJsonAsync<List<UserResultDto>>("api/user/getAll")).Single(x => x.UserDefinitionsId == definitionId);
        // The listed Password must differ from the plain text that was sent, so the plain text is
        // not echoed back.
        Assert.NotEqual("Gizli.123", listed.Password);

        var user = await client.GetFromJsonAsync<UserResultDto>($"api/user/get/{listed.UsersId}");
        // The names come from the user definition and RoleName from the role; none of them were
        // sent with the user.
        Assert.Equal(("Ayşe", "Yılmaz", roleName), (user.FirstName, user.LastName, user.RoleName));

        // A new user starts with no permission ids; addPermissions then grants exactly the role
        // permission listed.
        Assert.Empty(await client.GetFromJsonAsync<List<long>>($"api/user/getPermissionIds/{user.UsersId}"));
        await client.PostAsJsonAsync("api/user/addPermissions", new UserPermissionAddInputDto { UsersId = user.UsersId, RolePermissionsIds = new List<long> { permissionId } }).Ok();
        Assert.Equal(new[] { permissionId }, await client.GetFromJsonAsync<List<long>>($"api/user/getPermissionIds/{user.UsersId}"));

        // Update sets Description and turns IsActive off on the same user, which is read back
        // through get.
        await client.PutAsJsonAsync("api/user/update", new UserUpdateInputDto { UsersId = user.UsersId, Description = "pasif", IsActive = false }).Ok();
        var changed = await client.GetFromJsonAsync<UserResultDto>($"api/user/get/{user.UsersId}");
        Assert.Equal(("pasif", false), (changed.Description, changed.IsActive));

        await client.DeleteAsync($"api/user/delete/{user.UsersId}").Ok();
        // Once deleted, the user no longer appears in getAll.
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<UserResultDto>>("api/user/getAll"), x => x.UsersId == user.UsersId);
    }

    [Fact]
    public async Task Footprints_are_filtered_by_user_and_dates_and_a_bad_date_text_answers_400_with_its_message()
    {
        var client = await api.Client();

        // Dates go as text, and only user 1's footprints inside the window come back: exactly one,
        // with id 1.
        var footPrints = await client.PostAsJsonAsync("api/user/getFootPrints",
            new UserFootPrintInputDto { UsersId = 1, StartDateText = "2026-11-01", EndDateText = "2026-11-10" }).Read<List<UserFootPrintResultDto>>();
        Assert.Equal(1, Assert.Single(footPrints).FootPrintId);

        // A start date text that cannot be parsed is refused with 400 and a ReturnDesc message
        // instead of a list.
        var bad = await client.PostAsJsonAsync("api/user/getFootPrints", new UserFootPrintInputDto { UsersId = 1, StartDateText = "dün", EndDateText = "2026-11-10" });
        Assert.Equal(HttpStatusCode.BadRequest, bad.StatusCode);
        Assert.Equal("Geçersiz Başlangıç Tarihi Formatı", (await bad.Content.ReadFromJsonAsync<ClientResource<object>>()).ReturnDesc);
    }
}
