/*
 * Generates an AES-encrypted Base64 token from a user id, plus random passwords, codes and strings
 * drawn from RandomNumberGenerator.
 */
using System.Security.Cryptography;
using System.Text;

namespace Common.Security
{
    public static class CodeGenerator
    {

        /// <summary>
        /// Encrypts the id's decimal text under a fixed key in ECB mode, so each id always maps to
        /// one token; "42" pads to one 16-byte block, giving 24 Base64 characters.
        /// </summary>
        public static string GetTokenForVerifyEmail(int userId)
        {
            var dataToEncrypt = Encoding.UTF8.GetBytes(userId.ToString());
            var key = Encoding.UTF8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER_32BYT");
            string encryptedBase64 = null;
            using (var algorithm = new AesCryptoServiceProvider())
            {
                algorithm.KeySize = 256;
                algorithm.BlockSize = 128;
                algorithm.Key = key;
                algorithm.Padding = PaddingMode.PKCS7;
                algorithm.Mode = CipherMode.ECB;
               
                var encryptor = algorithm.CreateEncryptor();
                byte[] encrypted = encryptor.TransformFinalBlock(dataToEncrypt, 0, dataToEncrypt.Length);
                 encryptedBase64 = Convert.ToBase64String(encrypted);
            }

            return encryptedBase64;
        }


        public static string GetSimplePassword()
        {
            // The upper bound is exclusive, so results run from 10000 to 999998 and have five or
            // six digits.
            return RandomNumberGenerator.GetInt32(10000, 999999).ToString();
        }

        public static int GetOneTimeCode()
        {
            // Range 1000 to 9998.
            return RandomNumberGenerator.GetInt32(1000, 9999);
        }

        public static string GetRandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            // Each character is drawn independently from 36 symbols; length 0 returns an empty
            // string.
            return new string(Enumerable.Repeat(chars, length).Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());
        }
    }
}
