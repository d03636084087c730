/*
 * Converts UTF-8 text to DES ciphertext in Base64 and back; both methods key DES with the first
 * eight characters of the key string and share one fixed IV, so only matching keys round-trip.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Cryptography2
{
    class CipherUtil
    {
        private static byte[] ivBytes = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        public static string Encrypt(string input, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(input);
            using (DES des = DES.Create())
            {
                // Throws if key is under eight characters or if its first eight characters encode
                // to anything other than eight UTF-8 bytes.
                return Convert.ToBase64String(des.CreateEncryptor(Encoding.UTF8.GetBytes(key.Substring(0, 8)), ivBytes).TransformFinalBlock(data, 0, data.Length));
            }
        }
        public static string Decrypt(string input, string key)
        {
            byte[] data = Convert.FromBase64String(input);
            using (DES des = DES.Create())
            {
                return Encoding.UTF8.GetString(des.CreateDecryptor(Encoding.UTF8.GetBytes(key.Substring(0, 8)), ivBytes).TransformFinalBlock(data, 0, data.Length));
            }
        }
        public void ProcessInput(string input)
        {
        }
    }
}
