/*
 * Drives a Windows Forms demo of the HsCipher library with three independent panels: hashing a
 * text buffer, encrypting or decrypting a hex buffer, and encrypting or decrypting a whole file.
 * List selections become library algorithm numbers through index arithmetic, so the order of items
 * in each combo box must match the constants declared below. Picking an algorithm refills that
 * panel's test-vector list and selects its first entry, which fills the input, key and
 * expected-result boxes. The action button then calls the library and writes its output as
 * lowercase hex beside the expected value, for the user to compare by eye. The buffer panel's
 * encrypt or decrypt choice passes from the vector handler to the button handler through a shared
 * flag.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using HsCipherSdkDllCs;

namespace HsCipherSDK_DemoCS
{
    public partial class Form1: Form
    {
        //Encryption algorithms
        const int HS_ALG_AES         = 0;
        /// <summary>
        /// With AES at 0, these values double as positions in comboBoxBufAlg and comboBoxFileAlg,
        /// whose items run AES, DES, 3DES, ARC4, Cast128, Blowfish, Twofish. The selected index is
        /// therefore passed to the library unchanged, and inserting or reordering list items would
        /// send a different algorithm number.
        /// </summary>
        const int HS_ALG_DES         = 1;
        const int HS_ALG_3DES        = 2;
        const int HS_ALG_ARC4        = 3;
        const int HS_ALG_CAST128     = 4;
        const int HS_ALG_BLOWFISH    = 5;
        const int HS_ALG_TWOFISH     = 6;

        //Hash algorithms
        const int HS_HALG_SHA1       = 7;
        /// <summary>
        /// Hash numbers start at 7, so comboAlg's index is offset by HS_HALG_SHA1: index 1 (MD5)
        /// gives 1 + 7 = 8, and index 4 (Whirlpool) gives 11. The items that Form1_Load puts in
        /// comboAlg must keep the order SHA-1, MD5, SHA-256, SHA-512, Whirlpool.
        /// </summary>
        const int HS_HALG_MD5        = 8;
        const int HS_HALG_SHA256     = 9;
        const int HS_HALG_SHA512     = 10;
        const int HS_HALG_WHRL       = 11;

        //Return codes
        const int HS_CIPHER_RC_OK          = 0;   // Successful return code
        /// <summary>
        /// Only HS_CIPHER_RC_OK is compared against in this form. Any other code is shown in a
        /// message as two hex digits, so an invalid key size appears as 0x04 and a file open error
        /// as 0x05.
        /// </summary>
        const int HS_CIPHER_RC_ERR         = 1;   // General error
        const int HS_CIPHER_RC_BAD_ALG     = 2;   // Bad alogortihm
        const int HS_CIPHER_RC_INV_PAR     = 3;   // Invalid parameter
        const int HS_CIPHER_RC_INV_KEYSIZE = 4;   // Invalid key size
        const int HS_CIPHER_RC_FOPEN_ERR   = 5;   // File open error (file to be encrypted or decrypted)
        const int HS_CIPHER_RC_FWRITE_ERR  = 6;   // File write error (file to be encrypted or decrypted)
        const int HS_CIPHER_RC_FREAD_ERR   = 7;   // File read error (file to be encrypted or decrypted)

        /// <summary>
        /// Passed as the mode argument of both buffer calls in button1_Click; the file calls take
        /// no such argument.
        /// </summary>
        const int BLOCK_CIPHER_ECB_ENABLE  = 1;

        // Declarations
        int buflen; 
        /////////////////////////////////////////////////////

        //AES TEST VECTORS
        StringBuilder aes_tv_name_1 = new StringBuilder("AES Encrypt 1 (128 bit key)");
        /// <summary>
        /// Display names for the buffer vectors. A name's position in comboBoxBufTv becomes the
        /// case index in comboBoxBufTv_SelectedIndexChanged, and whether that position is even or
        /// odd decides encrypt or decrypt, so Encrypt and Decrypt entries must keep alternating.
        /// </summary>
        StringBuilder aes_tv_name_2 = new StringBuilder("AES Decrypt 1 (128 bit key)");
        StringBuilder aes_tv_name_3 = new StringBuilder("AES Encrypt 2 (128 bit key)");
        StringBuilder aes_tv_name_4 = new StringBuilder("AES Decrypt 2 (128 bit key)");
        StringBuilder aes_tv_name_5 = new StringBuilder("AES Encrypt 3 (192 bit key)");
        StringBuilder aes_tv_name_6 = new StringBuilder("AES Decrypt 3 (192 bit key)");
        StringBuilder aes_tv_name_7 = new StringBuilder("AES Encrypt 4 (256 bit key)");
        StringBuilder aes_tv_name_8 = new StringBuilder("AES Decrypt 4 (256 bit key)");
        ////////DES TEST VECTORS
        StringBuilder des_tv_name_1  = new StringBuilder("DES Encrypt 1 (64 bit key)");
        StringBuilder des_tv_name_2  = new StringBuilder("DES Decrypt 1 (64 bit key)");
        StringBuilder des_tv_name_3  = new StringBuilder("DES Encrypt 2 (64 bit key");
        StringBuilder des_tv_name_4  = new StringBuilder("DES Decrypt 2 (64 bit key)");
        ////////3DES TEST VECTORS
        StringBuilder des3_tv_name_1  = new StringBuilder("3DES Encrypt 1 (192 bit key)");
        StringBuilder des3_tv_name_2  = new StringBuilder("3DES Decrypt 1 (192 bit key)");
        //////////CAST128 TEST VECTORS
        StringBuilder cast128_tv_name_1 = new StringBuilder("CAST128 Encrypt 1 (128 bit key)");
        StringBuilder cast128_tv_name_2 = new StringBuilder("CAST128 Decrypt 1 (128 bit key)");
        StringBuilder cast128_tv_name_3 = new StringBuilder("CAST128 Encrypt 2 (128 bit key)");
        StringBuilder cast128_tv_name_4 = new StringBuilder("CAST128 Decrypt 2 (128 bit key)");
        //////////ARC4 TEST VECTORS
        StringBuilder arc4_tv_name_1  = new StringBuilder("ARC4 Encrypt 1 (24 bit key)");
        StringBuilder arc4_tv_name_2  = new StringBuilder("ARC4 Decrypt 1 (24 bit key)");
        StringBuilder arc4_tv_name_3  = new StringBuilder("ARC4 Encrypt 2 (32 bit key)");
        StringBuilder arc4_tv_name_4  = new StringBuilder("ARC4 Decrypt 2 (32 bit key)");
        StringBuilder arc4_tv_name_5  = new StringBuilder("ARC4 Encrypt 2 (48 bit key)");
        StringBuilder arc4_tv_name_6  = new StringBuilder("ARC4 Decrypt 2 (48 bit key)");
        ///////////Blowfish TEST VECTORS
        StringBuilder bf_tv_name_1 = new StringBuilder("Blowfish Encrypt 1 (64 bit key)");
        StringBuilder bf_tv_name_2 = new StringBuilder("Blowfish Decrypt 1 (64 bit key)");
        StringBuilder bf_tv_name_3 = new StringBuilder("Blowfish Encrypt 2 (64 bit key)");
        StringBuilder bf_tv_name_4 = new StringBuilder("Blowfish Decrypt 2 (64 bit key)");
        ///////////Twofish TEST VECTORS
        StringBuilder tf_tv_name_1 = new StringBuilder("Twofish Encrypt 1 (128 bit key)");
        StringBuilder tf_tv_name_2 = new StringBuilder("Twofish Decrypt 1 (128 bit key)");
        StringBuilder tf_tv_name_3 = new StringBuilder("Twofish Encrypt 2 (192 bit key)");
        StringBuilder tf_tv_name_4 = new StringBuilder("Twofish Decrypt 2 (192 bit key)");
        StringBuilder tf_tv_name_5 = new StringBuilder("Twofish Encrypt 3 (256 bit key)");
        StringBuilder tf_tv_name_6 = new StringBuilder("Twofish Decrypt 3 (256 bit key)");
        /////////AES buffer test vectors
        StringBuilder aes_tv1_inbuf = new StringBuilder("506812A45f08c889b97f5980038b8359");
        /// <summary>
        /// Keys are hex, two digits per byte: 32 digits give 16 bytes, which button1_Click passes
        /// as 16 * 8 = 128 bits, matching this vector's name.
        /// </summary>
        StringBuilder aes_tv1_key   = new StringBuilder("00010203050607080a0b0c0d0f101112");
        StringBuilder aes_tv1_res   = new StringBuilder("d8f532538289ef7d06b506a4fd5be9c9");
        /// <summary>
        /// Each Decrypt vector takes the matching Encrypt vector's expected result as its input and
        /// uses the same key, so running both in turn should give back the original input.
        /// </summary>
        StringBuilder aes_tv2_inbuf = new StringBuilder("d8f532538289ef7d06b506a4fd5be9c9");
        StringBuilder aes_tv2_key   = new StringBuilder("00010203050607080a0b0c0d0f101112");
        StringBuilder aes_tv2_res   = new StringBuilder("506812A45f08c889b97f5980038b8359");
        /// <summary>
        /// This input is 48 hex digits (24 bytes), not a multiple of 16, while the expected result
        /// is 64 digits (32 bytes), the next multiple of 16. That growth is why button1_Click
        /// reserves 16 extra output bytes and reads the output length back from the library.
        /// </summary>
        StringBuilder aes_tv3_inbuf = new StringBuilder("4d656574204d652041742032706d20546f6d6f72726f77");
        StringBuilder aes_tv3_key   = new StringBuilder("6167656e743030313837363534333231");
        StringBuilder aes_tv3_res   = new StringBuilder("681f619a9f612c7c584f05b119fbfedfc179cc35d5993b985837386b0d829b48");
        StringBuilder aes_tv4_inbuf = new StringBuilder("681f619a9f612c7c584f05b119fbfedfc179cc35d5993b985837386b0d829b48");
        StringBuilder aes_tv4_key   = new StringBuilder("6167656e743030313837363534333231");
        /// <summary>
        /// This is the previous vector's 24-byte input followed by 8 zero bytes: the decrypt branch
        /// of button1_Click displays as many bytes as it was given, 32 here.
        /// </summary>
        StringBuilder aes_tv4_res   = new StringBuilder("4d656574204d652041742032706d20546f6d6f72726f77000000000000000000");
        StringBuilder aes_tv5_inbuf = new StringBuilder("2d33eef2c0430a8a9ebf45e809c40bb6");
        /// <summary>
        /// 48 hex digits, so the key is sent as 24 * 8 = 192 bits.
        /// </summary>
        StringBuilder aes_tv5_key   = new StringBuilder("00010203050607080a0b0c0d0f10111214151617191a1b1c");
        StringBuilder aes_tv5_res   = new StringBuilder("dff4945e0336df4c1c56bc700eff837f");
        StringBuilder aes_tv6_inbuf = new StringBuilder("dff4945e0336df4c1c56bc700eff837f");
        StringBuilder aes_tv6_key   = new StringBuilder("00010203050607080a0b0c0d0f10111214151617191a1b1c");
        StringBuilder aes_tv6_res   = new StringBuilder("2d33eef2c0430a8a9ebf45e809c40bb6");
        StringBuilder aes_tv7_inbuf = new StringBuilder("834eadfccac7e1b30664b1aba44815ab");
        /// <summary>
        /// 64 hex digits, so the key is sent as 32 * 8 = 256 bits.
        /// </summary>
        StringBuilder aes_tv7_key   = new StringBuilder("00010203050607080a0b0c0d0f10111214151617191a1b1c1e1f202123242526");
        StringBuilder aes_tv7_res   = new StringBuilder("1946dabf6a03a2a2c3d0b05080aed6fc");
        StringBuilder aes_tv8_inbuf = new StringBuilder("1946dabf6a03a2a2c3d0b05080aed6fc");
        StringBuilder aes_tv8_key   = new StringBuilder("00010203050607080a0b0c0d0f10111214151617191a1b1c1e1f202123242526");
        StringBuilder aes_tv8_res   = new StringBuilder("834eadfccac7e1b30664b1aba44815ab");    
        /////////DES buffer test vectors
        StringBuilder des_tv1_inbuf = new StringBuilder("0000000000000000");
        /// <summary>
        /// Single-block DES vectors: 16 hex digits make one 8-byte block, and the 8-byte key is
        /// reported to the library as 64 bits.
        /// </summary>
        StringBuilder des_tv1_key   = new StringBuilder("10316e028c8f3b4a");
        StringBuilder des_tv1_res   = new StringBuilder("82dcbafbdeab6602");
        StringBuilder des_tv2_inbuf = new StringBuilder("82dcbafbdeab6602");
        StringBuilder des_tv2_key   = new StringBuilder("10316e028c8f3b4a");
        StringBuilder des_tv2_res   = new StringBuilder("0000000000000000");
        StringBuilder des_tv3_inbuf = new StringBuilder("8000000000000000");
        StringBuilder des_tv3_key   = new StringBuilder("0101010101010101");
        StringBuilder des_tv3_res   = new StringBuilder("95f8a5e5dd31d900");
        StringBuilder des_tv4_inbuf = new StringBuilder("95f8a5e5dd31d900");
        StringBuilder des_tv4_key   = new StringBuilder("0101010101010101");
        StringBuilder des_tv4_res   = new StringBuilder("8000000000000000");
        /////////3DES buffer test vectors
        StringBuilder des3_tv1_inbuf = new StringBuilder("4d656574204d652041742032706d20546f6d6f72726f77");
        /// <summary>
        /// A 24-byte key, sent as 192 bits. The 24-byte input already fills three 8-byte blocks, so
        /// the expected ciphertext below is also 24 bytes.
        /// </summary>
        StringBuilder des3_tv1_key   = new StringBuilder("6167656e7430303138373635343332313132333435363738");
        StringBuilder des3_tv1_res   = new StringBuilder("d9055802a439e0b30125e7a344d3044f0d263b800a040e0f");
        StringBuilder des3_tv2_inbuf = new StringBuilder("d9055802a439e0b30125e7a344d3044f0d263b800a040e0f");
        StringBuilder des3_tv2_key   = new StringBuilder("6167656e7430303138373635343332313132333435363738");
        StringBuilder des3_tv2_res   = new StringBuilder("4d656574204d652041742032706d20546f6d6f72726f7700");
        /////////ARC4 buffer test vectors
        StringBuilder arc4_tv1_inbuf = new StringBuilder("506c61696e74657874");
        /// <summary>
        /// ARC4 vectors keep output the same length as input (9 bytes here). This 3-byte key is
        /// passed as 24 bits, and the decrypt entry reuses it on the ciphertext.
        /// </summary>
        StringBuilder arc4_tv1_key   = new StringBuilder("4b6579");
        StringBuilder arc4_tv1_res   = new StringBuilder("bbf316e8d940af0ad3");
        StringBuilder arc4_tv2_inbuf = new StringBuilder("bbf316e8d940af0ad3");
        StringBuilder arc4_tv2_key   = new StringBuilder("4b6579");
        StringBuilder arc4_tv2_res   = new StringBuilder("506c61696e74657874");
        StringBuilder arc4_tv3_inbuf = new StringBuilder("7065646961");
        /// <summary>
        /// A 4-byte key, sent as 32 bits.
        /// </summary>
        StringBuilder arc4_tv3_key   = new StringBuilder("57696b69");
        StringBuilder arc4_tv3_res   = new StringBuilder("1021bf0420");
        StringBuilder arc4_tv4_inbuf = new StringBuilder("1021bf0420");
        StringBuilder arc4_tv4_key   = new StringBuilder("57696b69");
        StringBuilder arc4_tv4_res   = new StringBuilder("7065646961");
        StringBuilder arc4_tv5_inbuf = new StringBuilder("41747461636b206174206461776e");
        /// <summary>
        /// A 6-byte key, sent as 48 bits.
        /// </summary>
        StringBuilder arc4_tv5_key   = new StringBuilder("536563726574");
        StringBuilder arc4_tv5_res   = new StringBuilder("45a01f645fc35b383552544b9bf5");
        StringBuilder arc4_tv6_inbuf = new StringBuilder("45a01f645fc35b383552544b9bf5");
        StringBuilder arc4_tv6_key   = new StringBuilder("536563726574");
        StringBuilder arc4_tv6_res   = new StringBuilder("41747461636b206174206461776e");
        /////////CAST128 buffer test vectors
        StringBuilder cast128_tv1_inbuf = new StringBuilder("4d656574204d652041742032706d20546f6d6f72726f77");
        /// <summary>
        /// A 16-byte (128-bit) key with a 24-byte input, three 8-byte blocks; the expected
        /// ciphertext is also 24 bytes.
        /// </summary>
        StringBuilder cast128_tv1_key   = new StringBuilder("6167656e743030313837363534333231");
        StringBuilder cast128_tv1_res   = new StringBuilder("461669a8fb19d05cc18cc9a7cdb9c580a698501220b30e44");
        StringBuilder cast128_tv2_inbuf = new StringBuilder("461669a8fb19d05cc18cc9a7cdb9c580a698501220b30e44");
        StringBuilder cast128_tv2_key   = new StringBuilder("6167656e743030313837363534333231");
        StringBuilder cast128_tv2_res   = new StringBuilder("4d656574204d652041742032706d20546f6d6f72726f7700");
        StringBuilder cast128_tv3_inbuf = new StringBuilder("0123456789abcdef");
        /// <summary>
        /// A single 8-byte block under a 128-bit key.
        /// </summary>
        StringBuilder cast128_tv3_key   = new StringBuilder("0123456712345678234567893456789a");
        StringBuilder cast128_tv3_res   = new StringBuilder("238b4fe5847e44b2");
        StringBuilder cast128_tv4_inbuf = new StringBuilder("238b4fe5847e44b2");
        StringBuilder cast128_tv4_key   = new StringBuilder("0123456712345678234567893456789a");
        StringBuilder cast128_tv4_res   = new StringBuilder("0123456789abcdef");
        /////////Blowfish buffer test vectors
        StringBuilder bf_tv1_inbuf = new StringBuilder("0000000000000000");
        /// <summary>
        /// Each Blowfish vector is one 8-byte block, and each 16-digit key is passed as 64 bits.
        /// </summary>
        StringBuilder bf_tv1_key   = new StringBuilder("0000000000000000");
        StringBuilder bf_tv1_res   = new StringBuilder("4ef997456198dd78");
        StringBuilder bf_tv2_inbuf = new StringBuilder("4ef997456198dd78");
        StringBuilder bf_tv2_key   = new StringBuilder("0000000000000000");
        StringBuilder bf_tv2_res   = new StringBuilder("0000000000000000");
        StringBuilder bf_tv3_inbuf = new StringBuilder("51454b582ddf440a");
        StringBuilder bf_tv3_key   = new StringBuilder("3849674c2602319e");
        StringBuilder bf_tv3_res   = new StringBuilder("a25e7856cf2651eb");
        StringBuilder bf_tv4_inbuf = new StringBuilder("a25e7856cf2651eb");
        StringBuilder bf_tv4_key   = new StringBuilder("3849674c2602319e");
        StringBuilder bf_tv4_res   = new StringBuilder("51454b582ddf440a"); 
        /////////Twofish buffer test vectors
        StringBuilder tf_tv1_inbuf = new StringBuilder("00000000000000000000000000000000");
        /// <summary>
        /// Each Twofish vector covers one 16-byte block. The keys of 32, 48 and 64 hex digits
        /// become 128, 192 and 256 bits.
        /// </summary>
        StringBuilder tf_tv1_key   = new StringBuilder("00000000000000000000000000000000");
        StringBuilder tf_tv1_res   = new StringBuilder("9f589f5cf6122c32b6bfec2f2ae8c35a");
        StringBuilder tf_tv2_inbuf = new StringBuilder("9f589f5cf6122c32b6bfec2f2ae8c35a");
        StringBuilder tf_tv2_key   = new StringBuilder("00000000000000000000000000000000");
        StringBuilder tf_tv2_res   = new StringBuilder("00000000000000000000000000000000");
        StringBuilder tf_tv3_inbuf = new StringBuilder("39da69d6ba4997d585b6dc073ca341b2");
        StringBuilder tf_tv3_key   = new StringBuilder("88b2b2706b105e36b446bb6d731a1e88efa71f788965bd44");
        StringBuilder tf_tv3_res   = new StringBuilder("182b02d81497ea45f9daacdc29193a65");
        StringBuilder tf_tv4_inbuf = new StringBuilder("cfd1d2e5a9be9cdf501f13b892bd2248");
        StringBuilder tf_tv4_key   = new StringBuilder("0123456789abcdeffedcba98765432100011223344556677");
        StringBuilder tf_tv4_res   = new StringBuilder("00000000000000000000000000000000");
        StringBuilder tf_tv5_inbuf = new StringBuilder("00000000000000000000000000000000");
        StringBuilder tf_tv5_key   = new StringBuilder("0123456789abcdeffedcba987654321000112233445566778899aabbccddeeff");
        StringBuilder tf_tv5_res   = new StringBuilder("37527be0052334b89f0cfccae87cfa20");
        StringBuilder tf_tv6_inbuf = new StringBuilder("37527be0052334b89f0cfccae87cfa20");
        StringBuilder tf_tv6_key   = new StringBuilder("0123456789abcdeffedcba987654321000112233445566778899aabbccddeeff");
        StringBuilder tf_tv6_res   = new StringBuilder("00000000000000000000000000000000");
        /////////////////////////////////////////////////
        StringBuilder md5buf1 = new StringBuilder("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789");
        /// <summary>
        /// Hash inputs are plain text, not hex, because buttonSign_Click copies each character as
        /// one byte. The md5bufN and md5resN pairs line up with cases 0 to 4 of the MD5 branch in
        /// comboTv_SelectedIndexChanged.
        /// </summary>
        StringBuilder md5buf2 = new StringBuilder("abcdefghijklmnopqrstuvwxyz");
        StringBuilder md5buf3 = new StringBuilder("message digest");
        StringBuilder md5buf4 = new StringBuilder("abc");
        StringBuilder md5buf5 = new StringBuilder("a");

        /// <summary>
        /// Expected digests are lowercase hex, so they read the same as buttonSign_Click's output,
        /// which formats each byte with {0:x2}. An MD5 digest is 16 bytes, or 32 digits.
        /// </summary>
        StringBuilder md5res1 = new StringBuilder("d174ab98d277d9f5a5611c2c9f419d9f");
        StringBuilder md5res2 = new StringBuilder("c3fcd3d76192e4007dfb496cca67e13b");
        StringBuilder md5res3 = new StringBuilder("f96b697d7cb7938d525a2f31aaf161d0");
        StringBuilder md5res4 = new StringBuilder("900150983cd24fb0d6963f7d28e17f72");
        StringBuilder md5res5 = new StringBuilder("0cc175b9c0f1b6a831c399e269772661");

        StringBuilder shabuf1 = new StringBuilder("The quick brown fox jumps over the lazy dog");
        StringBuilder shabuf2 = new StringBuilder("abc");
        /// <summary>
        /// A SHA-1 digest is 20 bytes, or 40 hex digits.
        /// </summary>
        StringBuilder shares1 = new StringBuilder("2fd4e1c67a2d28fced849ee1bb76e7391b93eb12");
        StringBuilder shares2 = new StringBuilder("a9993e364706816aba3e25717850c26c9cd0d89d");

        StringBuilder sha2buf1 = new StringBuilder("The quick brown fox jumps over the lazy dog");
        /// <summary>
        /// A SHA-256 digest is 32 bytes, or 64 hex digits.
        /// </summary>
        StringBuilder sha2res1 = new StringBuilder("d7a8fbb307d7809469ca9abcb0082e4f8d5651e46d3cdb762d02d0bf37c9e592");

        StringBuilder sha512buf = new StringBuilder("The quick brown fox jumps over the lazy dog");
        /// <summary>
        /// SHA-512 and Whirlpool results are 64 bytes (128 hex digits), which still fit the
        /// 256-byte output buffer in buttonSign_Click.
        /// </summary>
        StringBuilder sha512res = new StringBuilder("07e547d9586f6a73f73fbac0435ed76951218fb7d0c8d788a309d785436bbb642e93a252a954f23912547d1e8a3b5ed6e1bfd7097821233fa0538f3db854fee6");

        StringBuilder whrlbuf1 = new StringBuilder("The quick brown fox jumps over the lazy dog");
        StringBuilder whrlbuf2 = new StringBuilder("abc");
        StringBuilder whrlres1 = new StringBuilder("b97de512e91e3828b40d2b0fdce9ceb3c4a71f9bea8d88e75c4fa854df36725fd2b52eb6544edcacd6f8beddfea403cb55ae31f03ad62a5ef54e42ee82c3fb35");
        StringBuilder whrlres2 = new StringBuilder("4e2448a4c6f486bb16b6562c73b4020bf3043e3a731bce721ae1b303d97e6d4c7181eebdb6c57e277d0e34957114cbd6c797fc9d95d8b582d225292076d4eef5");

        /// <summary>
        /// Set by comboBoxBufTv_SelectedIndexChanged from the parity of the selected vector, and
        /// read by button1_Click to choose between the encrypt and decrypt calls. It changes only
        /// with the vector selection, not with what the user types into the boxes.
        /// </summary>
        bool is_buffer_encrypt = true;

        public Form1()
        {
            // Builds the controls and attaches the event handlers, so every handler below is wired
            // before Form1_Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first shown. The selections at the end are what load the first
        /// vectors: moving each SelectedIndex from -1 to 0 raises the matching SelectedIndexChanged
        /// handler, which refills the dependent list and text boxes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Digital Signature
            comboAlg.Items.Clear();
            // Replaces the three hash entries set in InitializeComponent with five, in the order
            // the HS_HALG_* offset arithmetic expects.
            comboAlg.Items.Add("SHA-1");
            comboAlg.Items.Add("MD5");
            comboAlg.Items.Add("SHA-256");
            comboAlg.Items.Add("SHA-512");
            comboAlg.Items.Add("Whirlpool");

            // buffure encrypt / decrypt
            comboBoxBufTv.Items.Add(aes_tv_name_1.ToString());
            // These AES names and the three text values below are the same ones that the two
            // buffer handlers load once comboBoxBufAlg.SelectedIndex is set to 0 further down, so
            // the panel ends up in the same state either way.
            comboBoxBufTv.Items.Add(aes_tv_name_2.ToString());
            comboBoxBufTv.Items.Add(aes_tv_name_3.ToString());
            comboBoxBufTv.Items.Add(aes_tv_name_4.ToString());
            comboBoxBufTv.Items.Add(aes_tv_name_5.ToString());
            comboBoxBufTv.Items.Add(aes_tv_name_6.ToString());
            comboBoxBufTv.Items.Add(aes_tv_name_7.ToString());
            comboBoxBufTv.Items.Add(aes_tv_name_8.ToString());
            
            // aes test vector #1
            textBoxInbuf.Text    = aes_tv1_inbuf.ToString();
            textBoxKey.Text      = aes_tv1_key.ToString();
            textBoxExpRes.Text   = aes_tv1_res.ToString();

            // set default algorithm
            comboAlg.SelectedIndex = 0;
            // comboAlg.SelectedIndex = 0 just above has already run comboAlg_SelectedIndexChanged,
            // which filled comboTv and selected its first vector. Setting comboBoxBufAlg to 0
            // refills comboBoxBufTv and selects its first vector. Checking radioButtonEncrypt
            // raises its CheckedChanged handler, so the file button reads Encrypt File.
            comboTv.SelectedIndex = 0;
            comboBoxBufAlg.SelectedIndex = 0;
            comboBoxBufTv.SelectedIndex = 0;
            comboBoxFileAlg.SelectedIndex = 0;
            radioButtonEncrypt.Checked = true;
        }

        /// <summary>
        /// Fills the source and expected boxes for the chosen hash vector and clears the old
        /// result. The algorithm is recovered as comboAlg's index plus HS_HALG_SHA1: index 0 gives
        /// 7 (SHA-1), and vector index 1 then loads the second SHA-1 text. The SHA-256 and SHA-512
        /// branches ignore comboTv's index. The other branches switch on it and leave the boxes
        /// unchanged for an index with no case, such as -1 when nothing is selected.
        /// </summary>
        private void comboTv_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxRes.Text = "";
            // Test vectors MD5
            if(comboAlg.SelectedIndex + HS_HALG_SHA1 == HS_HALG_MD5) {
                // Five MD5 vectors, cases 0 to 4, matching the five MD5 entries that
                // comboAlg_SelectedIndexChanged adds.
                switch (comboTv.SelectedIndex) {
                    case 0:
                        textBoxSrc.Text = md5buf1.ToString();
                        textBoxExp.Text = md5res1.ToString();
                        // buflen holds the character count of the MD5 text; this branch is the
                        // only place in the form that sets it.
                        buflen = md5buf1.Length;
                        break;
                    case 1:
                        textBoxSrc.Text = md5buf2.ToString();
                        textBoxExp.Text = md5res2.ToString();
                        buflen = md5buf2.Length;
                        break;
                    case 2:
                        textBoxSrc.Text = md5buf3.ToString();
                        textBoxExp.Text = md5res3.ToString();
                        buflen = md5buf3.Length;
                        break;
                    case 3:
                        textBoxSrc.Text = md5buf4.ToString();
                        textBoxExp.Text = md5res4.ToString();
                        buflen = md5buf4.Length;
                        break;
                    case 4:
                        textBoxSrc.Text = md5buf5.ToString();
                        textBoxExp.Text = md5res5.ToString();
                        buflen = md5buf5.Length;
                        break;
                }
            
            }
            else if (comboAlg.SelectedIndex + HS_HALG_SHA1 == HS_HALG_SHA1) {
                // SHA-1 offers two vectors, matching the two entries added for it in
                // comboAlg_SelectedIndexChanged.
                switch (comboTv.SelectedIndex) {
                    case 0:
                        textBoxSrc.Text = shabuf1.ToString();
                        textBoxExp.Text = shares1.ToString();
                        break;
                    case 1:
                        textBoxSrc.Text = shabuf2.ToString();
                        textBoxExp.Text = shares2.ToString();
                        break;
                }
            }
            else if (comboAlg.SelectedIndex + HS_HALG_SHA1 == HS_HALG_WHRL)
            {
                switch (comboTv.SelectedIndex)
                {
                    case 0:
                        textBoxSrc.Text = whrlbuf1.ToString();
                        textBoxExp.Text = whrlres1.ToString();
                        break;
                    case 1:
                        textBoxSrc.Text = whrlbuf2.ToString();
                        textBoxExp.Text = whrlres2.ToString();
                        break;
                }
            }
            else if (comboAlg.SelectedIndex + HS_HALG_SHA1 == HS_HALG_SHA256)
            {
                // SHA-256 has a single vector, so whichever comboTv entry is selected loads the
                // same text.
                textBoxSrc.Text = sha2buf1.ToString();
                textBoxExp.Text = sha2res1.ToString();
            }
            else if (comboAlg.SelectedIndex + HS_HALG_SHA1 == HS_HALG_SHA512)
            {
                textBoxSrc.Text = sha512buf.ToString();
                textBoxExp.Text = sha512res.ToString();
            }
        }

        /// <summary>
        /// Rebuilds comboTv with one entry per vector defined for the chosen hash and selects entry
        /// 0. That selection raises comboTv_SelectedIndexChanged, which loads the vector's text.
        /// The entry counts added here (SHA-1 2, MD5 5, SHA-256 1, SHA-512 1, Whirlpool 2) must
        /// match the cases that handler covers.
        /// </summary>
        private void comboAlg_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxRes.Text = "";
            // Set test vector options
            switch (comboAlg.SelectedIndex + HS_HALG_SHA1)
            {
                case HS_HALG_SHA1:
                    comboTv.Items.Clear();
                    comboTv.Items.Add("SHA-1 Test vector 1");
                    comboTv.Items.Add("SHA-1 Test vector 2");
                    comboTv.SelectedIndex = 0;
                    break;
                case HS_HALG_MD5:
                    comboTv.Items.Clear();
                    comboTv.Items.Add("MD5 Test vector 1");
                    comboTv.Items.Add("MD5 Test vector 2");
                    comboTv.Items.Add("MD5 Test vector 3");
                    comboTv.Items.Add("MD5 Test vector 4");
                    comboTv.Items.Add("MD5 Test vector 5");
                    comboTv.SelectedIndex = 0;
                    break;
                case HS_HALG_SHA256:
                    comboTv.Items.Clear();
                    comboTv.Items.Add("SHA-256 Test vector 1");
                    comboTv.SelectedIndex = 0;
                    break;
                case HS_HALG_SHA512:
                    comboTv.Items.Clear();
                    comboTv.Items.Add("SHA-512 Test vector 1");
                    comboTv.SelectedIndex = 0;
                    break;
                case HS_HALG_WHRL:
                    comboTv.Items.Clear();
                    comboTv.Items.Add("Whirlpool Test vector 1");
                    comboTv.Items.Add("Whirlpool Test vector 2");
                    comboTv.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Hashes the source text and shows the digest in hex. The library sets nBufSize through
        /// ref to the digest length, and only that many bytes of Outbuf are printed. A failed call
        /// returns early, so the result box keeps whatever it already held.
        /// </summary>
        private void buttonSign_Click(object sender, EventArgs e)
        {
            int nRC = HS_CIPHER_RC_OK;
            int nBufSize = 0;
            // At least 256 bytes and never smaller than the text, so the copy loop below stays in
            // bounds for any length. An empty box passes a length of 0.
            byte[] Inbuf = new byte[Math.Max(256, textBoxSrc.TextLength)];
            // 256 bytes holds the largest digest offered here, the 64 bytes of SHA-512 or
            // Whirlpool.
            byte[] Outbuf = new byte[256];
            StringBuilder sb = new StringBuilder(256);
            string msg;

            // copy source text to byte array
            for (int i = 0; i < textBoxSrc.TextLength; i++)
            {
                // The cast keeps each character's low 8 bits: 'a' (0x61) becomes byte 0x61, while
                // characters above 0xFF lose their high bits. Bytes past TextLength stay zero and
                // are not hashed, because only TextLength is passed as the length.
                Inbuf[i] = (byte)(textBoxSrc.Text[i]);
            }

            //HsCipherHashFullBuffer
            nRC = HsCipher.HsCipherHashFullBuffer(comboAlg.SelectedIndex + HS_HALG_SHA1,
                                                  Inbuf,
                                                  textBoxSrc.TextLength,
                                                  Outbuf,
                                                  ref nBufSize);

            // Any nonzero code stops here, and the code is shown in hex: 2 appears as 0x02.
            if(nRC != HS_CIPHER_RC_OK) {
                msg = string.Format("HsCipherHashFullBuffer failed, RC = 0x{0:x2}", nRC);
	            MessageBox.Show(msg);
	            return;
            }
	
            // Convert output to hex string
            for (int i = 0; i < nBufSize; i++) {
	            // {0:x2} writes two lowercase digits per byte, so byte 0x0A becomes 0a and a
	            // 20-byte SHA-1 digest gives 40 characters, the same form as the expected strings.
	            sb.AppendFormat("{0:x2}", Outbuf[i]);
            }
           textBoxRes.Text = sb.ToString() ;

        }

        /// <summary>
        /// Loads the input, key and expected result for the selected vector of the selected cipher
        /// and clears the previous real result. The outer switch uses comboBoxBufAlg's index
        /// directly as the HS_ALG_* value. The inner index picks the vector in the order
        /// comboBoxBufAlg_SelectedIndexChanged added the names. An index with no case leaves the
        /// boxes as they were, but the mode below is still updated.
        /// </summary>
        private void comboBoxBufTv_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxRealRes.Text = "";

            switch (comboBoxBufAlg.SelectedIndex)
            {
                case HS_ALG_AES:
                    // AES has eight vectors, cases 0 to 7, in the order of aes_tv_name_1 to
                    // aes_tv_name_8.
                    switch (comboBoxBufTv.SelectedIndex)
                    {
                        case 0:
                            textBoxInbuf.Text = aes_tv1_inbuf.ToString();
                            textBoxKey.Text = aes_tv1_key.ToString();
                            textBoxExpRes.Text = aes_tv1_res.ToString();
                            break;
                        case 1:
                            textBoxInbuf.Text = aes_tv2_inbuf.ToString();
                            textBoxKey.Text = aes_tv2_key.ToString();
                            textBoxExpRes.Text = aes_tv2_res.ToString();
                            break;
                        case 2:
                            textBoxInbuf.Text = aes_tv3_inbuf.ToString();
                            textBoxKey.Text = aes_tv3_key.ToString();
                            textBoxExpRes.Text = aes_tv3_res.ToString();
                            break;
                        case 3:
                            textBoxInbuf.Text = aes_tv4_inbuf.ToString();
                            textBoxKey.Text = aes_tv4_key.ToString();
                            textBoxExpRes.Text = aes_tv4_res.ToString();
                            break;
                        case 4:
                            textBoxInbuf.Text = aes_tv5_inbuf.ToString();
                            textBoxKey.Text = aes_tv5_key.ToString();
                            textBoxExpRes.Text = aes_tv5_res.ToString();
                            break;
                        case 5:
                            textBoxInbuf.Text = aes_tv6_inbuf.ToString();
                            textBoxKey.Text = aes_tv6_key.ToString();
                            textBoxExpRes.Text = aes_tv6_res.ToString();
                            break;
                        case 6:
                            textBoxInbuf.Text = aes_tv7_inbuf.ToString();
                            textBoxKey.Text = aes_tv7_key.ToString();
                            textBoxExpRes.Text = aes_tv7_res.ToString();
                            break;
                        case 7:
                            textBoxInbuf.Text = aes_tv8_inbuf.ToString();
                            textBoxKey.Text = aes_tv8_key.ToString();
                            textBoxExpRes.Text = aes_tv8_res.ToString();
                            break;
                    }
                    break;

                case HS_ALG_DES:
                    switch (comboBoxBufTv.SelectedIndex)
                    {
                        case 0:
                            textBoxInbuf.Text = des_tv1_inbuf.ToString();
                            textBoxKey.Text = des_tv1_key.ToString();
                            textBoxExpRes.Text = des_tv1_res.ToString();
                            break;
                        case 1:
                            textBoxInbuf.Text = des_tv2_inbuf.ToString();
                            textBoxKey.Text = des_tv2_key.ToString();
                            textBoxExpRes.Text = des_tv2_res.ToString();
                            break;
                        case 2:
                            textBoxInbuf.Text = des_tv3_inbuf.ToString();
                            textBoxKey.Text = des_tv3_key.ToString();
                            textBoxExpRes.Text = des_tv3_res.ToString();
                            break;
                        case 3:
                            textBoxInbuf.Text = des_tv4_inbuf.ToString();
                            textBoxKey.Text = des_tv4_key.ToString();
                            textBoxExpRes.Text = des_tv4_res.ToString();
                            break;
                    }
                    break;

                case HS_ALG_3DES:
                     switch (comboBoxBufTv.SelectedIndex)
                    {
                        case 0:
                            textBoxInbuf.Text = des3_tv1_inbuf.ToString();
                            textBoxKey.Text = des3_tv1_key.ToString();
                            textBoxExpRes.Text = des3_tv1_res.ToString();
                            break;
                        case 1:
                            textBoxInbuf.Text = des3_tv2_inbuf.ToString();
                            textBoxKey.Text = des3_tv2_key.ToString();
                            textBoxExpRes.Text = des3_tv2_res.ToString();
                            break;
                    }
                    break;
                case HS_ALG_ARC4:
                    // ARC4 vectors come in encrypt/decrypt pairs on the same key. The output is as
                    // long as the input, so the decrypt display length, which is the input size,
                    // covers the whole result.
                    switch (comboBoxBufTv.SelectedIndex)
                    {
                        case 0:
                            textBoxInbuf.Text = arc4_tv1_inbuf.ToString();
                            textBoxKey.Text = arc4_tv1_key.ToString();
                            textBoxExpRes.Text = arc4_tv1_res.ToString();
                            break;
                        case 1:
                            textBoxInbuf.Text = arc4_tv2_inbuf.ToString();
                            textBoxKey.Text = arc4_tv2_key.ToString();
                            textBoxExpRes.Text = arc4_tv2_res.ToString();
                            break;
                        case 2:
                            textBoxInbuf.Text = arc4_tv3_inbuf.ToString();
                            textBoxKey.Text = arc4_tv3_key.ToString();
                            textBoxExpRes.Text = arc4_tv3_res.ToString();
                            break;
                        case 3:
                            textBoxInbuf.Text = arc4_tv4_inbuf.ToString();
                            textBoxKey.Text = arc4_tv4_key.ToString();
                            textBoxExpRes.Text = arc4_tv4_res.ToString();
                            break;
                        case 4:
                            textBoxInbuf.Text = arc4_tv5_inbuf.ToString();
                            textBoxKey.Text = arc4_tv5_key.ToString();
                            textBoxExpRes.Text = arc4_tv5_res.ToString();
                            break;
                        case 5:
                            textBoxInbuf.Text = arc4_tv6_inbuf.ToString();
                            textBoxKey.Text = arc4_tv6_key.ToString();
                            textBoxExpRes.Text = arc4_tv6_res.ToString();
                            break;
                    }
                    break;
                case HS_ALG_CAST128:
                    switch (comboBoxBufTv.SelectedIndex)
                    {
                        case 0:
                            textBoxInbuf.Text = cast128_tv1_inbuf.ToString();
                            textBoxKey.Text = cast128_tv1_key.ToString();
                            textBoxExpRes.Text = cast128_tv1_res.ToString();
                            break;
                        case 1:
                            textBoxInbuf.Text = cast128_tv2_inbuf.ToString();
                            textBoxKey.Text = cast128_tv2_key.ToString();
                            textBoxExpRes.Text = cast128_tv2_res.ToString();
                            break;
                        case 2:
                            textBoxInbuf.Text = cast128_tv3_inbuf.ToString();
                            textBoxKey.Text = cast128_tv3_key.ToString();
                            textBoxExpRes.Text = cast128_tv3_res.ToString();
                            break;
                        case 3:
                            textBoxInbuf.Text = cast128_tv4_inbuf.ToString();
                            textBoxKey.Text = cast128_tv4_key.ToString();
                            textBoxExpRes.Text = cast128_tv4_res.ToString();
                            break;
                    }
                    break;

                case HS_ALG_BLOWFISH:
                    switch (comboBoxBufTv.SelectedIndex)
                    {
                        case 0:
                            textBoxInbuf.Text = bf_tv1_inbuf.ToString();
                            textBoxKey.Text = bf_tv1_key.ToString();
                            textBoxExpRes.Text = bf_tv1_res.ToString();
                            break;
                        case 1:
                            textBoxInbuf.Text = bf_tv2_inbuf.ToString();
                            textBoxKey.Text = bf_tv2_key.ToString();
                            textBoxExpRes.Text = bf_tv2_res.ToString();
                            break;
                        case 2:
                            textBoxInbuf.Text = bf_tv3_inbuf.ToString();
                            textBoxKey.Text = bf_tv3_key.ToString();
                            textBoxExpRes.Text = bf_tv3_res.ToString();
                            break;
                        case 3:
                            textBoxInbuf.Text = bf_tv4_inbuf.ToString();
                            textBoxKey.Text = bf_tv4_key.ToString();
                            textBoxExpRes.Text = bf_tv4_res.ToString();
                            break;
                    }
                    break;

                case HS_ALG_TWOFISH:
                    switch (comboBoxBufTv.SelectedIndex)
                    {
                        case 0:
                            textBoxInbuf.Text = tf_tv1_inbuf.ToString();
                            textBoxKey.Text = tf_tv1_key.ToString();
                            textBoxExpRes.Text = tf_tv1_res.ToString();
                            break;
                        case 1:
                            textBoxInbuf.Text = tf_tv2_inbuf.ToString();
                            textBoxKey.Text = tf_tv2_key.ToString();
                            textBoxExpRes.Text = tf_tv2_res.ToString();
                            break;
                        case 2:
                            textBoxInbuf.Text = tf_tv3_inbuf.ToString();
                            textBoxKey.Text = tf_tv3_key.ToString();
                            textBoxExpRes.Text = tf_tv3_res.ToString();
                            break;
                        case 3:
                            textBoxInbuf.Text = tf_tv4_inbuf.ToString();
                            textBoxKey.Text = tf_tv4_key.ToString();
                            textBoxExpRes.Text = tf_tv4_res.ToString();
                            break;
                        case 4:
                            textBoxInbuf.Text = tf_tv5_inbuf.ToString();
                            textBoxKey.Text = tf_tv5_key.ToString();
                            textBoxExpRes.Text = tf_tv5_res.ToString();
                            break;
                        case 5:
                            textBoxInbuf.Text = tf_tv6_inbuf.ToString();
                            textBoxKey.Text = tf_tv6_key.ToString();
                            textBoxExpRes.Text = tf_tv6_res.ToString();
                            break;
                    }
                    break;
            }

            // set the encrypt / decrypt button
            if (comboBoxBufTv.SelectedIndex % 2 == 0)
            {
                // Even positions are Encrypt entries and odd ones are Decrypt, because every name
                // list alternates. For example, index 3 of the AES list is AES Decrypt 2, and 3 %
                // 2 = 1 selects decryption. With no selection the index is -1, and -1 % 2 is -1 in
                // C#, so that case also takes the decrypt branch.
                is_buffer_encrypt = true;
                // The caption is the only visible sign of the mode that button1_Click will use.
                button1.Text = "Encrypt Buffer";
            }
            else
            {
                is_buffer_encrypt = false;
                button1.Text = "Decrypt Buffer";
            }
        }

        /// <summary>
        /// Refills comboBoxBufTv with the names for the chosen cipher and selects the first one.
        /// That raises comboBoxBufTv_SelectedIndexChanged, which loads vector 0 and sets encrypt
        /// mode. The number of names added per cipher (AES 8, DES 4, 3DES 2, ARC4 6, CAST128 4,
        /// Blowfish 4, Twofish 6) must match the cases in that handler.
        /// </summary>
        private void comboBoxBufAlg_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxRealRes.Text = "";
            // Set buffer test vector options
            switch (comboBoxBufAlg.SelectedIndex)
            {
                case HS_ALG_AES:
                    comboBoxBufTv.Items.Clear();
                    comboBoxBufTv.Items.Add(aes_tv_name_1.ToString());
                    comboBoxBufTv.Items.Add(aes_tv_name_2.ToString());
                    comboBoxBufTv.Items.Add(aes_tv_name_3.ToString());
                    comboBoxBufTv.Items.Add(aes_tv_name_4.ToString());
                    comboBoxBufTv.Items.Add(aes_tv_name_5.ToString());
                    comboBoxBufTv.Items.Add(aes_tv_name_6.ToString());
                    comboBoxBufTv.Items.Add(aes_tv_name_7.ToString());
                    comboBoxBufTv.Items.Add(aes_tv_name_8.ToString());
                    comboBoxBufTv.SelectedIndex = 0;
                    break;
                case HS_ALG_DES:
                    comboBoxBufTv.Items.Clear();
                    comboBoxBufTv.Items.Add(des_tv_name_1.ToString());
                    comboBoxBufTv.Items.Add(des_tv_name_2.ToString());
                    comboBoxBufTv.Items.Add(des_tv_name_3.ToString());
                    comboBoxBufTv.Items.Add(des_tv_name_4.ToString());
                    comboBoxBufTv.SelectedIndex = 0;
                    break;
                case HS_ALG_3DES:
                    comboBoxBufTv.Items.Clear();
                    comboBoxBufTv.Items.Add(des3_tv_name_1.ToString());
                    comboBoxBufTv.Items.Add(des3_tv_name_2.ToString());
                    comboBoxBufTv.SelectedIndex = 0;
                    break;
                case HS_ALG_CAST128:
                    comboBoxBufTv.Items.Clear();
                    comboBoxBufTv.Items.Add(cast128_tv_name_1.ToString());
                    comboBoxBufTv.Items.Add(cast128_tv_name_2.ToString());
                    comboBoxBufTv.Items.Add(cast128_tv_name_3.ToString());
                    comboBoxBufTv.Items.Add(cast128_tv_name_4.ToString());
                    comboBoxBufTv.SelectedIndex = 0;
                    break;
                case HS_ALG_ARC4:
                    comboBoxBufTv.Items.Clear();
                    comboBoxBufTv.Items.Add(arc4_tv_name_1.ToString());
                    comboBoxBufTv.Items.Add(arc4_tv_name_2.ToString());
                    comboBoxBufTv.Items.Add(arc4_tv_name_3.ToString());
                    comboBoxBufTv.Items.Add(arc4_tv_name_4.ToString());
                    comboBoxBufTv.Items.Add(arc4_tv_name_5.ToString());
                    comboBoxBufTv.Items.Add(arc4_tv_name_6.ToString());
                    comboBoxBufTv.SelectedIndex = 0;
                    break;
                case HS_ALG_BLOWFISH:
                    comboBoxBufTv.Items.Clear();
                    comboBoxBufTv.Items.Add(bf_tv_name_1.ToString());
                    comboBoxBufTv.Items.Add(bf_tv_name_2.ToString());
                    comboBoxBufTv.Items.Add(bf_tv_name_3.ToString());
                    comboBoxBufTv.Items.Add(bf_tv_name_4.ToString());
                    comboBoxBufTv.SelectedIndex = 0;
                    break;
                case HS_ALG_TWOFISH:
                     comboBoxBufTv.Items.Clear();
                     comboBoxBufTv.Items.Add(tf_tv_name_1.ToString());
                     comboBoxBufTv.Items.Add(tf_tv_name_2.ToString());
                     comboBoxBufTv.Items.Add(tf_tv_name_3.ToString());
                     comboBoxBufTv.Items.Add(tf_tv_name_4.ToString());
                     comboBoxBufTv.Items.Add(tf_tv_name_5.ToString());
                     comboBoxBufTv.Items.Add(tf_tv_name_6.ToString());
                     comboBoxBufTv.SelectedIndex = 0;
                     break;
              }
        }

        /// <summary>
        /// Converts the hex input and key to bytes, runs the selected cipher in the direction given
        /// by is_buffer_encrypt, and shows the output in hex. All lengths come from the hex text:
        /// the byte count is digits / 2, and the key size passed is that count times 8, in bits, so
        /// a 48-digit key becomes 24 bytes and 192 bits. With an odd digit count the division
        /// rounds down, so 33 digits count as 16 bytes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            int nRC = HS_CIPHER_RC_OK;
            int nBufSize = 0;
            StringBuilder Hexinbuf = new StringBuilder(textBoxInbuf.Text); 
            // Sized from the hex digit counts, never below 256 bytes; Outbuf has room for one more
            // cipher block (16 bytes at most).
            byte[] Inbuf = new byte[Math.Max(256, Hexinbuf.Length / 2)];
            StringBuilder Hexkeybuf = new StringBuilder(textBoxKey.Text); 
            // The key buffer follows the same at-least-256 rule as Inbuf. The cipher learns how
            // much of it is key only from the bit count passed with it.
            byte[] Keybuf = new byte[Math.Max(256, Hexkeybuf.Length / 2)]; 
            // For the 24-byte AES input, 24 + 16 = 40, so the 256-byte floor applies; the second
            // operand only wins from 482 hex digits upward (241 + 16 = 257).
            byte[] Outbuf = new byte[Math.Max(256, Hexinbuf.Length / 2 + 16)];
            StringBuilder sb = new StringBuilder(256);

            // convert hex in buffer to byte array
            nRC = HsCipher.HsCipherHexBuf2Bin(Hexinbuf, Inbuf, Hexinbuf.Length);
            // A return of 0 from HsCipherHexBuf2Bin is treated as a failed conversion, and the
            // method stops before any cipher call. No other return value is examined.
            if (nRC == 0)
            {
                MessageBox.Show("Conversion of src buffer from hex to bin array failed");
                return;
            }

            // convert hex key to byte array
            nRC = HsCipher.HsCipherHexBuf2Bin(Hexkeybuf, Keybuf, Hexkeybuf.Length);
            if (nRC == 0)
            {
                MessageBox.Show("Conversion of key buffer from hex to bin array failed");
                return;
            }

            //HsCipherBufferEncrypt
            if (is_buffer_encrypt)
            {
                // The library writes nBufSize through ref because encrypted output can be longer
                // than the input: the expected result for AES Encrypt 2 is 32 bytes from a 24-byte
                // input.
                nRC = HsCipher.HsCipherBufferEncrypt(comboBoxBufAlg.SelectedIndex,
                                                     BLOCK_CIPHER_ECB_ENABLE,
                                                     Keybuf,
                                                     Hexkeybuf.Length/2*8,
                                                     Inbuf,
                                                     Outbuf,
                                                     Hexinbuf.Length / 2,
                                                     ref nBufSize);
                // A failed call returns before the output loop, so textBoxRealRes is not written.
                if (nRC != HS_CIPHER_RC_OK)
                {
                    string msg = string.Format("HsCipherBufferEncrypt failed, RC = 0x{0:x2}", nRC);
                    MessageBox.Show(msg);
                    return;
                }
            }
            else /* Try to decrypt */
            {
                 // This call reports no output length, so the length is set from the input size
                 // once it succeeds.
                 nRC = HsCipher.HsCipherBufferDecrypt(comboBoxBufAlg.SelectedIndex,
                                                      BLOCK_CIPHER_ECB_ENABLE,
                                                      Keybuf,
                                                      Hexkeybuf.Length/2*8,
                                                      Inbuf,
                                                      Outbuf,
                                                      Hexinbuf.Length / 2);

                if (nRC != HS_CIPHER_RC_OK)
                {
                    string msg = string.Format("HsCipherBufferDecrypt failed, RC = 0x{0:x2}", nRC);
                    MessageBox.Show(msg);
                    return;
                }
                // Decrypt output is shown at exactly the input length: 32 input bytes show 32
                // output bytes, including any trailing zero bytes such as those in AES Decrypt 2's
                // expected result.
                nBufSize = Hexinbuf.Length / 2;
            }

            // Convert output to hex string
            for (int i = 0; i < nBufSize; i++)
            {
                // When nBufSize is 0 the loop does not run, and the box is set to an empty string.
                sb.AppendFormat("{0:x2}", Outbuf[i]);
            }
            textBoxRealRes.Text = sb.ToString();
        }

        /// <summary>
        /// Radio buttons in one group box exclude each other, so each CheckedChanged handler runs
        /// both for the button being checked and for the one being cleared. The Checked test lets
        /// only the newly checked button change the caption.
        /// </summary>
        private void radioButtonEncrypt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEncrypt.Checked == true)
            {
                buttonFile.Text = "Encrypt File";
            }
        }

        private void radioButtonDecrypt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonDecrypt.Checked == true)
            {
                buttonFile.Text = "Decrypt File";
            }
        }

        /// <summary>
        /// Both Browse buttons share openFileDialog1, so the dialog keeps the last chosen file name
        /// between uses. Cancelling leaves the path box unchanged.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;

            textBoxInfile.Text = openFileDialog1.FileName; 
        }

        /// <summary>
        /// Fills the output path from the same dialog that picks the input path.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;

            textBoxOutfile.Text = openFileDialog1.FileName;  
        }

        /// <summary>
        /// Process.Start with an address hands it to the shell, which opens it in the default
        /// browser. The four link handlers differ only in the address they pass.
        /// </summary>
        private void linkLabelBuy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.sdk-vendor.example/ordering.php?prd=HSCIPHERSDK");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.sdk-vendor.example/hs_cipher_sdk_details.htm");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.sdk-vendor.example/HsCipherSDKmanual.pdf");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.sdk-vendor.example/contacts.htm");
        }

        /// <summary>
        /// Encrypts or decrypts the input file into the output file with the key from
        /// textBoxFileKey, taking the direction from radioButtonEncrypt. The file paths go to the
        /// library as StringBuilder text, just as typed. The key goes through the same hex
        /// conversion and digits / 2 * 8 bit count as in button1_Click, so a 32-digit key is passed
        /// as 128 bits. Unlike the buffer calls, no ECB flag is passed.
        /// </summary>
        private void buttonFile_Click(object sender, EventArgs e)
        {
            int nRC;
            StringBuilder Hexkeybuf = new StringBuilder(textBoxFileKey.Text); 
            StringBuilder Infile = new StringBuilder(textBoxInfile.Text); 
            StringBuilder OutFile = new StringBuilder(textBoxOutfile.Text);
            // Sized from the hex digit count and never below 256 bytes.
            byte[] Keybuf = new byte[Math.Max(256, Hexkeybuf.Length / 2)]; 
            string msg; 

            // convert hex key to bin in buffur
            nRC = HsCipher.HsCipherHexBuf2Bin(Hexkeybuf, Keybuf, Hexkeybuf.Length);
            // A return of 0 from the hex conversion counts as failure, and the method returns
            // before either file call is made.
            if (nRC == 0)
            {
                MessageBox.Show("Conversion of key buffer from hex to bin array failed");
                return;
            }

            // Encryption runs only when radioButtonEncrypt is checked; in every other state,
            // including neither button checked, decryption runs.
            if (radioButtonEncrypt.Checked == true)
            {
                // Encrypt
                nRC = HsCipher.HsCipherFileEncrypt(comboBoxFileAlg.SelectedIndex,
                                                        Keybuf,
                                                        Hexkeybuf.Length / 2 * 8,
                                                        Infile,
                                                        OutFile);
            }
            else
            {
                // Decrypt 
                nRC = HsCipher.HsCipherFileDecrypt(comboBoxFileAlg.SelectedIndex,
                                                        Keybuf,
                                                        Hexkeybuf.Length / 2 * 8,
                                                        Infile,
                                                        OutFile);
            }

            // Both directions share one message, so the hex code is the only way to tell failures
            // apart: 0x05 is HS_CIPHER_RC_FOPEN_ERR and 0x06 is HS_CIPHER_RC_FWRITE_ERR.
            if (nRC != HS_CIPHER_RC_OK)
            {
                msg = string.Format("File encrypt / decrypt failed, RC = 0x{0:x2}", nRC);
                MessageBox.Show(msg);
                return;
            }
            MessageBox.Show("File encrypt / decrypt OK");
        }
    }
}
