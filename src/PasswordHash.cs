/*
 * Hash salts a password and derives it into one stored string. Verify splits that string and
 * reruns Derive with the recovered salt. Both rely on the same iteration count and key length.
 */
namespace MeltaTec
{
    using System;
    using System.Security.Cryptography;

    // Passwords are stored as "salt:hash", both Base64: PBKDF2 with SHA-256 over a random 16-byte salt.
    public static class PasswordHash
    {
        /// <summary>
        /// Changing this makes earlier stored hashes fail Verify.
        /// </summary>
        private const int Iterations = 100000;

        public static string Hash(string password)
        {
            byte[] salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return Convert.ToBase64String(salt) + ":" + Derive(password, salt);
        }

        public static bool Verify(string password, string stored)
        {
            string[] parts = (stored ?? "").Split(':');
            // Null, or a string without exactly one colon, returns false; a malformed Base64 salt
            // throws FormatException instead.
            return parts.Length == 2 && Derive(password, Convert.FromBase64String(parts[0])) == parts[1];
        }

        private static string Derive(string password, byte[] salt)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, Iterations, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }
    }
}
