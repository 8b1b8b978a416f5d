/*
 * Encrypts and decrypts strings with 256-bit AES in CBC mode, producing and reading Base64 text.
 * Encrypt hashes the password with SHA-256, puts random bytes in front of the text and encrypts
 * the result with AES_Encrypt. The number of random bytes comes from GetSaltSize on that hash.
 * Decrypt reverses these steps and drops the same number of leading bytes. In both AES methods the
 * key and IV come from Rfc2898DeriveBytes, with the password bytes as both password and salt, so a
 * given password yields the same key and IV on every call.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace JalmeMex
{
    class ClassAES
    {
        public static byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            byte[] encryptedBytes = null;

            // These are the salty bits
            byte[] saltBytes = passwordBytes;

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    // A KeySize of 256 and a BlockSize of 128 make the derived key 32 bytes and
                    // the IV 16 bytes.
                    AES.KeySize = 256;
                    AES.BlockSize = 128;

                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    // The IV is read from the same derivation stream after the key, so it is the
                    // next 16 derived bytes rather than a repeat of the key.
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                        // Closing the CryptoStream writes the final padded block. ToArray still
                        // works on the closed MemoryStream and then holds every block.
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }

        public static byte[] AES_Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            byte[] decryptedBytes = null;

            byte[] saltBytes = passwordBytes;

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;

                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    // Padding is checked when the stream closes, so a wrong password or damaged
                    // data usually throws CryptographicException at that point.
                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                        cs.Close();
                    }
                    decryptedBytes = ms.ToArray();
                }
            }

            return decryptedBytes;
        }

        public static string Encrypt(string text, byte[] passwordBytes)
        {
            var clearBytes = System.Text.Encoding.UTF8.GetBytes(text);
            // The raw password is replaced by its 32-byte SHA-256 hash. GetSaltSize also receives
            // that hash, so Decrypt computes the same prefix length.
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);

            // The key and IV depend only on the password, so this random prefix is what makes two
            // encryptions of the same text differ.
            byte[] randomBytes = GetRandomBytes(GetSaltSize(passwordBytes));
            byte[] bytesToEncrypt = new byte[randomBytes.Length + clearBytes.Length];

            for (int i = 0; i < randomBytes.Length; i++)
            {
                bytesToEncrypt[i] = randomBytes[i];
            }
            for (int i = 0; i < clearBytes.Length; i++)
            {
                bytesToEncrypt[i + randomBytes.Length] = clearBytes[i];
            }

            return Convert.ToBase64String(AES_Encrypt(bytesToEncrypt, passwordBytes));
        }

        public static string Decrypt(string decryptedText, byte[] passwordBytes)
        {

            var cipherBytes = Convert.FromBase64String(decryptedText);
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);

            byte[] dataBytes = AES_Decrypt(cipherBytes, passwordBytes);

            int saltSize = GetSaltSize(passwordBytes);

            // If the decrypted data is shorter than the prefix length, the size is negative and
            // creating the array throws OverflowException.
            byte[] decryptedBytes = new byte[dataBytes.Length - saltSize];

            for (int i = saltSize; i < dataBytes.Length; i++)
            {
                decryptedBytes[i - saltSize] = dataBytes[i];
            }

            return System.Text.Encoding.UTF8.GetString(decryptedBytes);
        }

        /// <summary>
        /// Derives two bytes from the hashed password, writes each one as decimal text and adds up
        /// the digits. Example: bytes 200 and 7 give "2007", so the length is 2+0+0+7 = 9. Each
        /// byte adds at most 19 (for 199), so the result lies between 0 and 38.
        /// </summary>
        public static int GetSaltSize(byte[] passwordBytes)
        {
            Rfc2898DeriveBytes r = new Rfc2898DeriveBytes(passwordBytes, passwordBytes, 1000);
            byte[] bytes = r.GetBytes(2);

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append(Convert.ToInt32(bytes[i]).ToString());
            }

            int s = 0;
            string sbs = sb.ToString();

            for( int i = 0; i < sbs.Length; i++)
            {
                Char c = sbs[i];
                // Each character is a decimal digit, so parsing its one-character string gives the
                // digit value, not the character code.
                int c_as_i = Convert.ToInt32(c.ToString());
                s += c_as_i;
            }

            return s;
        }

        public static byte[] GetRandomBytes(int length)
        {
            byte[] ba = new byte[length];
            // Filled from the platform's cryptographic random number generator.
            RandomNumberGenerator.Create().GetBytes(ba);

            return ba;
        }
    }
}
