/*
 * Hashes UTF-8 text with SHA-256 or MD5 and returns the digest as uppercase hex, two characters
 * per byte.
 */
using System.Security.Cryptography;
using System.Text;

namespace Common.Security
{
    public static class Hash
    {
        /// <summary>
        /// A null input throws from GetBytes.
        /// </summary>
        public static string CreateSHA256(string input)
        {
            using (var sha256 = SHA256.Create())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                var hashBytes = sha256.ComputeHash(bytes);

                var builder = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // X2 gives uppercase, zero-padded pairs, so 32 bytes become 64 characters;
                    // comparisons against this output must match case.
                    builder.Append(hashBytes[i].ToString("X2"));
                }
                return builder.ToString();
            }
        }

        public static string CreateMD5(string input)
        {
            using (var md5 = MD5.Create())
            {
                byte[] bytes = Encoding.UTF8.GetBytes(input);
                byte[] hashBytes = md5.ComputeHash(bytes);

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    // MD5's 16 bytes yield a 32-character string.
                    sb.Append(hashBytes[i].ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
