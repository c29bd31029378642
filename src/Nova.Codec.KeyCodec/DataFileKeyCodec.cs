using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Nova.Codec.KeyCodec
{
    /// <summary>
    /// Codec of the encrypted data files (dongle file, licence file, licence blacklist) and of the
    /// LastRunningTime setting: a 16-byte IV followed by the AES-256-CBC ciphertext of the data.
    /// </summary>
    public static class DataFileKeyCodec
    {
        private static readonly byte[] key =
        {
            0x3A, 0x91, 0x5C, 0xE7, 0x08, 0xB4, 0x6F, 0x22, 0xD9, 0x41, 0x7E, 0x13, 0xA6, 0xC8, 0x5B, 0xF0,
            0x64, 0x1D, 0x92, 0x3F, 0xEB, 0x27, 0x80, 0x5A, 0xC3, 0x09, 0x76, 0xBE, 0x4D, 0xF2, 0x18, 0xA5
        };

        /// <summary>
        /// False, with buf untouched, when data is not of the codec's format.
        /// </summary>
        public static bool DecryptData(byte[] data, ref byte[] buf)
        {
            try
            {
                using (var aes = Aes.Create())
                using (var decryptor = aes.CreateDecryptor(key, data.Take(16).ToArray()))
                {
                    buf = decryptor.TransformFinalBlock(data, 16, data.Length - 16);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// False when the file is missing or is not of the codec's format.
        /// </summary>
        public static bool DecryptFiletoData(string fileName, out byte[] bytes)
        {
            bytes = null;
            return File.Exists(fileName) && DecryptData(File.ReadAllBytes(fileName), ref bytes);
        }

        public static void EncryptDatatoFile(byte[] data, string filePath)
        {
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(key, aes.IV))
            {
                File.WriteAllBytes(filePath, aes.IV.Concat(encryptor.TransformFinalBlock(data, 0, data.Length)).ToArray());
            }
        }
    }
}
