/*
 * Checks the encrypted data-file format. Missing files and foreign files are refused without an
 * exception, and data written by EncryptDatatoFile decrypts back to the same bytes.
 */
using System;
using System.IO;
using System.Text;
using Nova.Codec.KeyCodec;
using Xunit;

namespace FrameWork.GlobalCommon.Tests
{
    public class DataFileKeyCodecTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own temp path.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");

        [Fact]
        public void DecryptFiletoDataRefusesAMissingFileAndAFileNotOfItsFormat()
        {
            byte[] bytes;
            Assert.False(DataFileKeyCodec.DecryptFiletoData(path, out bytes));

            // Plain text makes the AES decryption throw, and DecryptData turns that into false.
            File.WriteAllText(path, "{\"FileGUID\":\"plain text, not of the codec's format\"}");
            Assert.False(DataFileKeyCodec.DecryptFiletoData(path, out bytes));
            File.Delete(path);
        }

        [Fact]
        public void EncryptDatatoFileComesBackTheSame()
        {
            var data = Encoding.UTF8.GetBytes("arbitrary bytes");

            // A random IV is written in front of the ciphertext, so each write differs while still
            // decrypting to the same data.
            DataFileKeyCodec.EncryptDatatoFile(data, path);
            byte[] bytes;
            Assert.True(DataFileKeyCodec.DecryptFiletoData(path, out bytes));
            File.Delete(path);

            Assert.Equal(data, bytes);
        }
    }
}
