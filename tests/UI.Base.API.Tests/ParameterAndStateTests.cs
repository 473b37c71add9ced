/*
 * Drives the parameter and login-state endpoints through an authenticated HttpClient and checks
 * each change in the list endpoints read after it. Parameter definitions come first, because
 * global and business parameters point at one by ParameterDefinitionsId and getAll reports that
 * definition's name back. Names come from ApiFixture.Unique, so Single picks only the record a
 * test just made among whatever else the lists hold. Error cases read the ClientResource body for
 * its ReturnCode.
 */
using System.Net;
using System.Net.Http.Json;
using Model.Common.GlobalErrorHandling;
using UI.Base.Model.Dtos.Concretes.Definition.BusinessParameter;
using UI.Base.Model.Dtos.Concretes.Definition.GlobalParameter;
using UI.Base.Model.Dtos.Concretes.Definition.LoginStates.LoginState;
using UI.Base.Model.Dtos.Concretes.Definition.ParameterDefinition;
using UI.Base.Model.Dtos.Concretes.Infra.Company;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.LoginStates.LoginState;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.BusinessParameter;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.GlobalParameter;
using UI.Base.Model.Dtos.Concretes.Infra.Definition.ParameterDefinitions.ParameterDefinition;
using Xunit;

namespace UI.Base.API.Tests;

/// <summary>
/// Sharing the api collection keeps these tests from running in parallel with the other classes in
/// it.
/// </summary>
[Collection("api")]
public class ParameterAndStateTests(ApiFixture api)
{
    /// <summary>
    /// The add call yields no id, so it is found by name in getAll; Single throws if the name is
    /// missing or appears twice, which is why callers pass unique names.
    /// </summary>
    private static async Task<long> AddDefinition(HttpClient client, string name)
    {
        await client.PostAsJsonAsync("api/parameter/definition/add", new ParameterDefinitionAddInputDto { ParameterName = name, Description = "tanım" }).Ok();
        var all = await client.GetFromJsonAsync<List<ParameterDefinitionResultDto>>("api/parameter/definition/getAll");
        return all.Single(x => x.ParameterName == name).ParameterDefinitionsId;
    }

    [Fact]
    public async Task Companies_come_from_the_IN_API_with_VKN_and_RecTime_mapped()
    {
        var companies = await (await api.Client()).GetFromJsonAsync<List<CompanyResultDto>>("api/company/companies");

        // These expected values belong to the fixed company data behind the API, and the count of
        // 2 means exactly one other company is listed.
        var company = companies.Single(x => x.CompaniesId == 1);
        Assert.Equal("1234567890", company.VKN);
        Assert.Equal(new DateTime(2026, 1, 5, 9, 0, 0), company.RecTime);
        Assert.Equal(2, companies.Count);
    }

    [Fact]
    public async Task Parameter_definitions_added_changed_and_deleted_show_in_getAll_and_the_lookup()
    {
        var client = await api.Client();
        string kept = ApiFixture.Unique("Kept"), deleted = ApiFixture.Unique("Deleted");
        var keptId = await AddDefinition(client, kept);
        var deletedId = await AddDefinition(client, deleted);

        // Only Description is sent; the getAll check below confirms the change landed on the kept
        // record.
        await client.PutAsJsonAsync("api/parameter/definition/update", new ParameterDefinitionUpdateInputDto { ParameterDefinitionsId = keptId, Description = "değişti" }).Ok();
        await client.DeleteAsync($"api/parameter/definition/delete/{deletedId}").Ok();

        var all = await client.GetFromJsonAsync<List<ParameterDefinitionResultDto>>("api/parameter/definition/getAll");
        Assert.Equal("değişti", all.Single(x => x.ParameterDefinitionsId == keptId).Description);
        // A deleted definition must vanish from both getAll and the lookup list, while the kept
        // one keeps its name in the lookup.
        Assert.DoesNotContain(all, x => x.ParameterDefinitionsId == deletedId);
        var lookup = await client.GetFromJsonAsync<List<ParameterDefinitionLookupDto>>("api/parameter/definition/getAllForLookup");
        Assert.Equal(kept, lookup.Single(x => x.ParameterDefinitionsId == keptId).ParameterName);
        Assert.DoesNotContain(lookup, x => x.ParameterName == deleted);
    }

    [Fact]
    public async Task Global_parameters_carry_their_definitions_name_and_an_unknown_definition_answers_400_with_its_code()
    {
        var client = await api.Client();
        var name = ApiFixture.Unique("Global");
        var definitionId = await AddDefinition(client, name);

        await client.PostAsJsonAsync("api/parameter/global/add", new GlobalParameterAddInputDto { ParameterDefinitionsId = definitionId, ParamValue = "5" }).Ok();
        // Update is keyed by ParameterDefinitionsId, while delete below needs the ParameterId read
        // back from getAll.
        await client.PutAsJsonAsync("api/parameter/global/update", new GlobalParameterUpdateInputDto { ParameterDefinitionsId = definitionId, ParamValue = "6" }).Ok();
        var parameter = (await client.GetFromJsonAsync<List<GlobalParameterResultDto>>("api/parameter/global/getAll")).Single(x => x.ParameterDefinitionsId == definitionId);
        // ParameterName is not sent with the parameter, so it can only come from the definition it
        // points at.
        Assert.Equal(name, parameter.ParameterName);
        Assert.Equal("6", parameter.ParamValue);

        await client.DeleteAsync($"api/parameter/global/delete/{parameter.ParameterId}").Ok();
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<GlobalParameterResultDto>>("api/parameter/global/getAll"), x => x.ParameterDefinitionsId == definitionId);

        // No definition has id -1, so the add is refused with 400 and ReturnCode "99" in the body.
        var unknown = await client.PostAsJsonAsync("api/parameter/global/add", new GlobalParameterAddInputDto { ParameterDefinitionsId = -1, ParamValue = "1" });
        Assert.Equal(HttpStatusCode.BadRequest, unknown.StatusCode);
        Assert.Equal("99", (await unknown.Content.ReadFromJsonAsync<ClientResource<object>>()).ReturnCode);
    }

    [Fact]
    public async Task Business_parameters_are_kept_apart_from_the_global_ones()
    {
        var client = await api.Client();
        var name = ApiFixture.Unique("Business");
        var definitionId = await AddDefinition(client, name);

        await client.PostAsJsonAsync("api/parameter/business/add", new BusinessParameterAddInputDto { ParameterDefinitionsId = definitionId, ParamValue = "30" }).Ok();
        await client.PutAsJsonAsync("api/parameter/business/update", new BusinessParameterUpdateInputDto { ParameterDefinitionsId = definitionId, ParamValue = "45" }).Ok();

        var parameter = (await client.GetFromJsonAsync<List<BusinessParameterResultDto>>("api/parameter/business/getAll")).Single(x => x.ParameterDefinitionsId == definitionId);
        Assert.Equal((name, "45"), (parameter.ParameterName, parameter.ParamValue));
        // A business parameter must not appear in the global list even though both kinds use the
        // same definition.
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<GlobalParameterResultDto>>("api/parameter/global/getAll"), x => x.ParameterDefinitionsId == definitionId);

        await client.DeleteAsync($"api/parameter/business/delete/{parameter.ParameterId}").Ok();
        Assert.DoesNotContain(await client.GetFromJsonAsync<List<BusinessParameterResultDto>>("api/parameter/business/getAll"), x => x.ParameterDefinitionsId == definitionId);
    }

    [Fact]
    public async Task Login_states_added_show_in_getAll_and_a_deleted_one_leaves_it()
    {
        var client = await api.Client();
        string kept = ApiFixture.Unique("ONLINE"), deleted = ApiFixture.Unique("AWAY");
        // Login states are keyed by a caller-chosen string id rather than a generated number.
        await client.PostAsJsonAsync("api/state/login/add", new LoginStateAddInputDto { LoginStatesId = kept, Description = "Çevrimiçi" }).Ok();
        await client.PostAsJsonAsync("api/state/login/add", new LoginStateAddInputDto { LoginStatesId = deleted, Description = "Uzakta" }).Ok();

        // Deletion is a POST carrying the id in the body, not a DELETE with the id in the path.
        await client.PostAsJsonAsync("api/state/login/delete", new LoginStateDeleteInputDto { LoginStatesId = deleted }).Ok();

        var states = await client.GetFromJsonAsync<List<LoginStateResultDto>>("api/state/login/getAll");
        // The kept state must keep its description after the other one is deleted.
        Assert.Equal("Çevrimiçi", states.Single(x => x.LoginStatesId == kept).Description);
        Assert.DoesNotContain(states, x => x.LoginStatesId == deleted);
    }
}
