using System;
using System.Text;
using System.Runtime.InteropServices;

namespace HsCipherSdkDllCs
{
    /// <summary>
    /// Static P/Invoke declarations only. Each entry point returns the native library's int status,
    /// which is passed through unchecked, so callers must inspect it themselves.
    /// </summary>
    public class HsCipher
    {
        /// <summary>
        /// byte[] arguments are passed as pointers to the first element, so native writes into
        /// outbuf are visible in the managed array after the call. outbuf_len is passed by
        /// reference and receives the encrypted length. Size outbuf for a possible extra block,
        /// e.g. 100 input bytes need 100 + AT_CIPHER_MAX_BLOCK_LEN_BYTE bytes.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherBufferEncrypt(
	        int            algorithm,    //In - Cipher number (AT_CIPHER_AES256...)
	        int            set_key,      //In - 1 if key should be programmed, 0 if it should not
	        byte[]         key,          //In - Key to be used, NULL if a key is not to be programmed (set_key = 0)
	        int            keysize_bits, //In - Key size in bits
	        byte[]         inbuf,        //In - Data to be encrypted
	        byte[]         outbuf,       //Out - Encrypted data.  CALLER must allocate buffer.  Buffer allocation size needed (in bytes) is:  inbuf_len + AT_CIPHER_MAX_BLOCK_LEN_BYTE
	        int            inbuf_len,    //In - Length of inbuf, in bytes
	        ref int        outbuf_len    //Out - outbuf buffer length in bytes
        );

        /// <summary>
        /// Unlike encrypt, this signature has no output length argument. Size outbuf the same way
        /// as for encryption.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherBufferDecrypt(
	        int       algorithm,      //In - Decrypt algorithm number
	        int       set_key,        //In - Flag to indicate if setting a key is required
	        byte[]    key,            //In - Key to use
	        int       keysize_bits,   //In - Key size in bits
	        byte[]    inbuf,          //In - Data to decrypt
	        byte[]    outbuf,         //Out - Decrypted data.  CALLER must allocate buffer.  Buffer allocation size needed (in bytes) is:  inbuf_len + AT_CIPHER_MAX_BLOCK_LEN_BYTE
	        int       inbuf_len       //In - Length of data buffer to decrypt in bytes
        );

        /// <summary>
        /// File names are StringBuilder, marshaled as ANSI strings under the default character set,
        /// so paths with characters outside the ANSI code page may not reach the native side
        /// intact.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherFileEncrypt(
	        int                    algorithm,              //In - Cipher number (AT_CIPHER_AES256...)
	        byte[]                 key,                    //In - Key to be used, NULL if a key is not to be programmed
	        int                    keysize_bits,           //In - Key size in bits
	        StringBuilder          source_filename,        //In - Example: "c:\\data_for_encryption.txt"
	        StringBuilder          destination_filename    //In - Example: "c:\\data_for_encryption.txt.aes"                                                                                  
        );

        /// <summary>
        /// Takes the same argument layout as HsCipherFileEncrypt, with source and destination
        /// swapped in meaning.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherFileDecrypt(
	        int                    algorithm,              //In - Cipher number (AT_CIPHER_AES256...)
	        byte[]                 key,                    //In - Key to be used, NULL if a key is not to be programmed
	        int                    keysize_bits,           //In - Key size in bits
	        StringBuilder          source_filename,        //In - Example: "c:\\data_for_encryption.txt.aes"
	        StringBuilder          destination_filename    //In - Example: "c:\\data_for_encryption.txt"                                                                                  
        );

        /// <summary>
        /// Starts a block-by-block hash. Call HsCipherHashNextBlock for each block, then
        /// HsCipherHashGetResult, passing the same algorithm number each time.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherBufferHashInit(
	        int algorithm //In - HSC_HASH_MD5, HSC_HASH_SHA1, HSC_HASH_SHA256, etc 									
        );

        /// <summary>
        /// May be called any number of times between init and get result. buflen gives the number
        /// of bytes of inbuf to use.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherHashNextBlock(
	        int        algorithm,    //In - HSC_HASH_MD5, HSC_HASH_SHA1, HSC_HASH_SHA256, etc
	        byte[]     inbuf,        //In - Input block with which to continue hash operation								
	        int        buflen        //In - Input buffer length in bytes
        );

        /// <summary>
        /// Ends the sequence started by HsCipherBufferHashInit. outbuf_len receives the hash
        /// length.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherHashGetResult(
	        int        algorithm,    //In - HSC_HASH_MD5, HSC_HASH_SHA1, HSC_HASH_SHA256, etc
	        byte[]     outbuf,      //Out - This buffer must be allocated by caller.  Allocation size should be the amount of space a full block requires for this algorithm.						
	        ref int    outbuf_len   //Out - Length in bytes of the hash result
        );

        /// <summary>
        /// One-step form of the init, next block and get result sequence over a single buffer.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherHashFullBuffer(
	        int        algorithm,    //In - HSC_HASH_MD5, HSC_HASH_SHA1, HSC_HASH_SHA256, etc
	        byte[]     inbuf,        //In - Buffer on which to calculate hash
	        int        buflen,       //In - Buffer length in bytes
	        byte[]     outbuf,       //Out - This buffer must be allocated by caller.  Allocation size should be the amount of space a full block requires for this algorithm.
	        ref int    outbuf_len    //Out - Length in bytes of the hash result
        );

        /// <summary>
        /// The native side reads the named file itself, so the file is never loaded into managed
        /// memory.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherHashFile(
	        int                    algorithm,    //In - HSC_HASH_MD5, HSC_HASH_SHA1, HSC_HASH_SHA256, etc
	        StringBuilder          filename,     //In - Name of file on which to perform the cipher operation. Example: "c:\\data_to_hash.txt"
	        byte[]                 outbuf,       //Out - This buffer must be allocated by caller.  Allocation size should be the amount of space a full block requires for this algorithm.	
	        ref int                outbuf_len    //Out - Length in bytes of the hash result				
        );

        /// <summary>
        /// len counts hex characters, and dst needs len / 2 bytes, e.g. 64 hex characters give 32
        /// bytes.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherHexBuf2Bin(
	        StringBuilder                      src,    //In - source buffer of hex characters
	        [MarshalAs(UnmanagedType.LPArray)]
	        byte []                            dst,    //Out - destination buffer  Must contain enough space to hold half the bytes in src buffer
	        int                                len     //In - length of source buffer in bytes
        );

        /// <summary>
        /// dst must hold 2 * len bytes, e.g. 16 source bytes give 32 hex characters.
        /// </summary>
        [DllImport("HsCipherSDKdll.dll")]
        public static extern int HsCipherBufBin2Hex(
	        [MarshalAs(UnmanagedType.LPArray)]
	        byte []                            src,    //In - source buffer
	        [MarshalAs(UnmanagedType.LPArray)]			        
	        byte []                            dst,    //Out - destination buffer.  Must be twice as big as source buffer.
	        int                                len     //In - length of source buffer in bytes
        );
    }
}
