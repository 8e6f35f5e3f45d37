/*
 * Calls the HsCipher library directly for what the demo form does not reach: hashing in several
 * blocks, hashing a file by path, and converting binary to hex. Each call returns a code that is
 * zero on success; digests go into a caller-sized buffer, with their length set through ref.
 */
using System.IO;
using System.Text;
using HsCipherSdkDllCs;
using Xunit;

namespace HsCipherTests
{
    /// <summary>
    /// The library's calls that the demo doesn't reach, as a caller uses them.
    /// </summary>
    public class HsCipherTests
    {
        const int HS_HALG_SHA1 = 7;
        const int HS_HALG_MD5 = 8;
        const int HS_CIPHER_RC_FOPEN_ERR = 5;

        /// <summary>
        /// Writes two lower-case digits per byte over the first len bytes only, so a larger buffer
        /// can be passed.
        /// </summary>
        internal static string Hex(byte[] buf, int len)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < len; i++)
                sb.AppendFormat("{0:x2}", buf[i]);
            return sb.ToString();
        }

        [Fact]
        public void BlocksHashedOneByOneGiveTheDigestOfTheirConcatenation()
        {
            byte[] outbuf = new byte[64];
            int len = 0;
            Assert.Equal(0, HsCipher.HsCipherBufferHashInit(HS_HALG_MD5));
            // The empty block is accepted; the pieces join to "message digest".
            foreach (string block in new[] { "mess", "age dig", "", "est" })
                Assert.Equal(0, HsCipher.HsCipherHashNextBlock(HS_HALG_MD5, Encoding.ASCII.GetBytes(block), block.Length));
            Assert.Equal(0, HsCipher.HsCipherHashGetResult(HS_HALG_MD5, outbuf, ref len));
            Assert.Equal("f96b697d7cb7938d525a2f31aaf161d0", Hex(outbuf, len));
        }

        [Fact]
        public void FileIsHashedAndMissingFileGivesRc5()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "abc");
            byte[] outbuf = new byte[64];
            int len = 0;
            Assert.Equal(0, HsCipher.HsCipherHashFile(HS_HALG_SHA1, new StringBuilder(path), outbuf, ref len));
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Hex(outbuf, len));
            File.Delete(path);
            // The same call after deleting the file gives the file-open error code.
            Assert.Equal(HS_CIPHER_RC_FOPEN_ERR, HsCipher.HsCipherHashFile(HS_HALG_SHA1, new StringBuilder(path), outbuf, ref len));
        }

        [Fact]
        public void BinaryToHex()
        {
            byte[] dst = new byte[6];
            // Returns the number of hex characters written, two per byte, and fills dst exactly.
            Assert.Equal(6, HsCipher.HsCipherBufBin2Hex(new byte[] { 0x61, 0x00, 0xff }, dst, 3));
            Assert.Equal("6100ff", Encoding.ASCII.GetString(dst));
        }
    }
}
