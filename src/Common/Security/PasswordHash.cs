/*
 * Derives a password hash by chaining three SHA-256 passes, mixing in a per-call salt and then a
 * fixed one, and supplies GUID-based salts.
 */
using System.Security.Cryptography;
using System.Text;

namespace Common.Security
{
    public static class PasswordHash
    {
        /// <summary>
        /// The same password and dynamic salt always give the same result, so checking a password
        /// means recomputing with the same salt and comparing; the 32-byte digest always encodes to
        /// 44 Base64 characters.
        /// </summary>
        public static string CreatePasswordHash(string password, string dynamicSalt)
        {
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            byte[] dynamicSaltBytes = Encoding.UTF8.GetBytes(dynamicSalt);
            byte[] staticSaltBytes = Encoding.UTF8.GetBytes("STATIC_SALT_PLACEHOLDER");

            string generatedHashBase64 = null;

            using (var sha256 = SHA256.Create())
            {
                byte[] passHash = sha256.ComputeHash(passwordBytes);

                byte[] passSalt = passHash.Concat(dynamicSaltBytes).ToArray();
                byte[] passSaltHash = sha256.ComputeHash(passSalt);

                byte[] passSaltHashSalt = passSaltHash.Concat(staticSaltBytes).ToArray();
                byte[] passSaltHashSaltHash = sha256.ComputeHash(passSaltHashSalt);

                generatedHashBase64 = Convert.ToBase64String(passSaltHashSaltHash);
            }

            return generatedHashBase64;
        }


        public static string GenerateDynamicSalt()
        {
            // Default GUID format: 36 characters including hyphens.
            return Guid.NewGuid().ToString();
        }
    }
}
