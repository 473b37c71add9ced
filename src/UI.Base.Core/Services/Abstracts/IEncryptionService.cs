/*
 * Declares string-based key generation, symmetric encryption with a given key and asymmetric
 * encryption with a public key.
 */
namespace UI.Base.Core.Services.Abstracts
{
    public interface IEncryptionService
    {
        string GenerateEncryptionKey();
        string SymmetricEncryption(string clearLogin, string key);
        string AsymmetricEncryption(string data, string publicKey);
    }
}
