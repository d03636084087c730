using System.Security.Cryptography;

namespace Cryptography2
{
    class CipherUtil
    {
        private static byte[] keyBytes = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        public static string Encrypt(string input, string key)
        {
            return null;
        }
        public static string Decrypt(string input, string key)
        {
            return null;
        }
        public void ProcessInput(string input)
        {
        }
    }
}
