/*
 * Resolves the API's token and encryption services from a fresh DI scope and checks their output
 * by hand with the .NET crypto primitives. Tokens are round-tripped through GetClaims. Encrypted
 * or hashed output is rebuilt or decrypted from the exact layout and parameters each service must
 * use, so a change to key size, salt/IV layout, iteration count, hash or padding fails a test.
 */
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using UI.Base.Core.Services.Abstracts;
using UI.Base.Core.Services.Concretes;
using UI.Base.Model.Common;
using Xunit;

namespace UI.Base.API.Tests;

/// <summary>The core helpers as the API's DI container builds them.</summary>
[Collection("api")]
public class CoreHelperTests(ApiFixture api)
{
    /// <summary>
    /// Assigns the HttpContext before resolving T, so a service that reads the request through
    /// IHttpContextAccessor sees "Bearer &lt;token&gt;" in Authorization, or no header when
    /// bearerToken is null.
    /// </summary>
    private T Service<T>(string bearerToken = null)
    {
        var scope = api.Factory.Services.CreateScope();
        var context = new DefaultHttpContext();
        if (bearerToken != null)
            context.Request.Headers.Authorization = "Bearer " + bearerToken;
        scope.ServiceProvider.GetRequiredService<IHttpContextAccessor>().HttpContext = context;
        return scope.ServiceProvider.GetRequiredService<T>();
    }

    [Fact]
    public async Task A_token_made_by_GenerateAccessToken_is_read_back_by_GetClaims()
    {
        var token = await Service<ITokenService>().GenerateAccessToken(new TokenInputDto
            { Expires = DateTime.UtcNow.AddMinutes(5), ClientUser = new dtoClientUser { IsAdmin = true } });

        Assert.True((await Service<ITokenService>(token).GetClaims()).IsAdmin);
        // A call without a token gets a context with no Authorization header, and GetClaims then
        // reports IsAdmin false.
        Assert.False((await Service<ITokenService>().GetClaims()).IsAdmin);
    }

    [Fact]
    public async Task GetTokenByRefreshToken_gets_a_new_access_token_from_the_EX_API()
    {
        var tokens = await api.SignIn();

        var accessToken = await Service<ITokenService>(tokens.AccessToken).GetTokenByRefreshToken(tokens.RefreshToken);

        Assert.Equal(ApiFixture.LoginId(tokens.AccessToken), ApiFixture.LoginId(accessToken));
    }

    [Fact]
    public void SymmetricEncryption_decrypts_back_from_the_salt_IV_and_key_derivation_it_writes()
    {
        var encryption = Service<IEncryptionService>();
        var key = encryption.GenerateEncryptionKey();
        Assert.Equal(32, Convert.FromBase64String(key).Length);

        var output = Convert.FromBase64String(encryption.SymmetricEncryption("kullanici:Gizli.123", key));

        // Output layout is bytes 0-15 salt, 16-31 IV, and the rest CBC ciphertext; the key string
        // itself is the PBKDF2 password, and the 16 derived bytes give an AES-128 key.
        byte[] salt = output[..16], iv = output[16..32];
        using var aes = Aes.Create();
        aes.Key = Rfc2898DeriveBytes.Pbkdf2(key, salt, 100, HashAlgorithmName.SHA1, 16);
        Assert.Equal("kullanici:Gizli.123", Encoding.UTF8.GetString(aes.DecryptCbc(output[32..], iv)));
    }

    [Fact]
    public void CreatePasswordHash_is_PBKDF2_SHA512_with_a_work_factor_not_one_HMAC_pass()
    {
        var encryption = (EncryptionService)Service<IEncryptionService>();
        var key = encryption.GenerateEncryptionKey();

        var hash = Convert.FromBase64String(encryption.CreatePasswordHash("Gizli.123", key));

        // Here the key is base64-decoded and used as the salt, and 210000 SHA-512 iterations yield
        // 64 bytes, so the hash is 88 base64 characters.
        Assert.Equal(Rfc2898DeriveBytes.Pbkdf2("Gizli.123"u8, Convert.FromBase64String(key), 210000, HashAlgorithmName.SHA512, 64), hash);
    }

    [Fact]
    public void AsymmetricEncryption_decrypts_back_with_the_private_key()
    {
        using var rsa = RSA.Create(2048);

        // ToXmlString(false) exports only the public parameters, so only rsa's private half can
        // decrypt; the plaintext is UTF-16 (Encoding.Unicode) under PKCS#1 v1.5 padding, unlike
        // the UTF-8 of the symmetric case.
        var output = Service<IEncryptionService>().AsymmetricEncryption("kullanici:Gizli.123", rsa.ToXmlString(false));

        Assert.Equal("kullanici:Gizli.123", Encoding.Unicode.GetString(rsa.Decrypt(Convert.FromBase64String(output), RSAEncryptionPadding.Pkcs1)));
    }
}
