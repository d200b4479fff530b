using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    /// <summary>
    /// RSA for strings; the key stays in the named key container, the cipher text is Base64
    /// </summary>
    public static class RsaExtensions
    {
        public static string EncryptRSA(this string text, string container)
        {
            using (var rsa = Provider(container))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string container)
        {
            using (var rsa = Provider(container))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        static RSACryptoServiceProvider Provider(string container)
        {
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = container }) { PersistKeyInCsp = true };
        }
    }
}
