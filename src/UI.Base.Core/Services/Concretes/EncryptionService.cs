/*
 * Generates random bytes and keys, hashes passwords with a salt, encrypts with an RSA public key
 * and encrypts a string with AES under a password-derived key. No method keeps state between
 * calls. SymmetricEncryption uses Generate128BitsOfRandomEntropy for both its salt and its IV; the
 * other methods stand alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UI.Base.Core.Services.Abstracts;

namespace UI.Base.Core.Services.Concretes
{
    public class EncryptionService : IEncryptionService
    {
        public byte[] Generate128BitsOfRandomEntropy()
        {
            var randomBytes = new byte[16];
            using (
                RNGCryptoServiceProvider rngCsp =
                    new RNGCryptoServiceProvider())
            {
                // Fill the array with cryptographically secure random bytes.
                rngCsp.GetBytes(randomBytes);
            }
            return randomBytes;
        }

        public string GenerateEncryptionKey()
        {
            byte[] randomBytes = new byte[32]; // 32 bayt uzunlugunda random bytes
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes); // random bytes dizisini doldur
            }
            // Thirty-two bytes encode to a 44-character Base64 string that ends in a single '='
            // pad.
            string base64String = Convert.ToBase64String(randomBytes); // random bytes dizisini base64 formata donustur
            return base64String;
        }

        /// <summary>
        /// The same password and key2 always give the same 64-byte result, which Base64-encodes to
        /// 88 characters, so a password is checked by hashing it again and comparing. key2 must be
        /// valid Base64, or FromBase64String throws a FormatException.
        /// </summary>
        public string CreatePasswordHash(string password, string key2)
        {
            // PBKDF2-HMAC-SHA512, key2 tuz olarak; 210000 tur bir parola tahminini yavaslatir
            return Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password), Convert.FromBase64String(key2), 210000, HashAlgorithmName.SHA512, 64));
        }

        public string AsymmetricEncryption(string data, string publicKey)
        {
            UnicodeEncoding byteConverter = new UnicodeEncoding();

            // UnicodeEncoding produces UTF-16 bytes, two per ASCII character, so the decrypting
            // side must decode as UTF-16.
            byte[] dataToEncrypt = byteConverter.GetBytes(data);
            byte[] encryptedData;
            using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
            {
                RSA.FromXmlString(publicKey);
                // Passing false selects PKCS#1 v1.5 padding, which limits the input to the key
                // size minus 11 bytes; a 2048-bit key therefore takes 245 bytes, about 122
                // characters here.
                encryptedData = RSA.Encrypt(dataToEncrypt, false);
            }

            return Convert.ToBase64String(encryptedData);
        }

        public string SymmetricEncryption(string clearLogin, string key)
        {
            byte[] salt = Generate128BitsOfRandomEntropy();
            byte[] iv = Generate128BitsOfRandomEntropy();

            var plainText = Encoding.UTF8.GetBytes(clearLogin);

            // Derives a 16-byte AES-128 key from the given key string and a fresh salt using 100
            // PBKDF2 rounds, so the same input encrypts differently on each call.
            using (var keyDerivationFunction = new Rfc2898DeriveBytes(key, salt, 100))
            {
                var keyBytes = keyDerivationFunction.GetBytes(16);

                using (var symmetricKey = new RijndaelManaged { BlockSize = 128, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
                {
                    using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, iv))
                    {
                        using (var memoryStream = new MemoryStream())
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(plainText, 0, plainText.Length);
                                // FlushFinalBlock writes the padded last block, so it must run
                                // before memoryStream.ToArray reads the ciphertext.
                                cryptoStream.FlushFinalBlock();

                                // The output is the 16-byte salt, then the 16-byte IV, then the
                                // ciphertext, so a decryptor splits off the first 32 bytes. For
                                // example, a 5-byte input pads to one 16-byte block, giving 48
                                // bytes and 64 Base64 characters.
                                var cipherTextBytes = salt;
                                cipherTextBytes = cipherTextBytes.Concat(iv).ToArray();
                                cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();

                                memoryStream.Close();
                                cryptoStream.Close();
                                return Convert.ToBase64String(cipherTextBytes);
                            }
                        }
                    }
                }
            }
        }
    }
}
