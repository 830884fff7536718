// Replacement for DataJuggler.Net5.Cryptography, which no registry serves here: password-based
// AES encryption of a string. The key is derived from the password with PBKDF2 and a random
// salt; salt, IV and cipher text travel together as Base64 text.
using System.Security.Cryptography;
using System.Text;

namespace DataJuggler.Net5.Cryptography
{
    public static class CryptographyHelper
    {
        private const int SaltLength = 16;
        private const int Iterations = 10000;

        public static string EncryptString(string text, string password)
        {
            byte[] salt = new byte[SaltLength];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = CreateAes(password, salt))
            {
                aes.GenerateIV();
                byte[] klartext = Encoding.UTF8.GetBytes(text ?? "");
                byte[] chiffre;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    chiffre = encryptor.TransformFinalBlock(klartext, 0, klartext.Length);
                }
                byte[] ergebnis = new byte[SaltLength + aes.IV.Length + chiffre.Length];
                Buffer.BlockCopy(salt, 0, ergebnis, 0, SaltLength);
                Buffer.BlockCopy(aes.IV, 0, ergebnis, SaltLength, aes.IV.Length);
                Buffer.BlockCopy(chiffre, 0, ergebnis, SaltLength + aes.IV.Length, chiffre.Length);
                return Convert.ToBase64String(ergebnis);
            }
        }

        /// <summary>
        /// Gives EncryptString's input back. A wrong password or damaged text throws a
        /// CryptographicException or FormatException.
        /// </summary>
        public static string DecryptString(string text, string password)
        {
            byte[] daten = Convert.FromBase64String(text);
            byte[] salt = new byte[SaltLength];
            Buffer.BlockCopy(daten, 0, salt, 0, SaltLength);
            using (Aes aes = CreateAes(password, salt))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Buffer.BlockCopy(daten, SaltLength, iv, 0, iv.Length);
                aes.IV = iv;
                int start = SaltLength + iv.Length;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(daten, start, daten.Length - start));
                }
            }
        }

        private static Aes CreateAes(string password, byte[] salt)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes ableitung = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                aes.Key = ableitung.GetBytes(32);
            }
            return aes;
        }
    }
}
