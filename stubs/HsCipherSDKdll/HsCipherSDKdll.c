/*
 * Stand-in for the native library HsCipherSDKdll.dll, which can't be had here.
 *
 * It exports the eleven functions that HsCipher.cs declares, with the same arguments, and hands
 * the real work on to Debian's libraries: Nettle for the seven ciphers, libgcrypt for the five
 * hashes. Mono loads it as libHsCipherSDKdll.so from the folder of HsCipherSdkDllCs.dll; the
 * library's project file builds it with gcc.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <gcrypt.h>
#include <nettle/aes.h>
#include <nettle/arcfour.h>
#include <nettle/blowfish.h>
#include <nettle/cast128.h>
#include <nettle/des.h>
#include <nettle/nettle-meta.h>
#include <nettle/twofish.h>

//Encryption algorithms
#define HS_ALG_AES         0
#define HS_ALG_DES         1
#define HS_ALG_3DES        2
#define HS_ALG_ARC4        3
#define HS_ALG_CAST128     4
#define HS_ALG_BLOWFISH    5
#define HS_ALG_TWOFISH     6

//Hash algorithms
#define HS_HALG_SHA1       7
#define HS_HALG_WHRL       11

//Return codes
#define HS_CIPHER_RC_OK          0   // Successful return code
#define HS_CIPHER_RC_ERR         1   // General error
#define HS_CIPHER_RC_BAD_ALG     2   // Bad algorithm
#define HS_CIPHER_RC_INV_PAR     3   // Invalid parameter
#define HS_CIPHER_RC_INV_KEYSIZE 4   // Invalid key size
#define HS_CIPHER_RC_FOPEN_ERR   5   // File open error
#define HS_CIPHER_RC_FWRITE_ERR  6   // File write error
#define HS_CIPHER_RC_FREAD_ERR   7   // File read error

#define HS_MAX_KEY_BYTES         256

// Block length in bytes (1 for the ARC4 stream) and the key sizes taken, in bits:
// from min_bits to max_bits in steps of step_bits.
static const struct { int block, min_bits, max_bits, step_bits; } ciphers[] = {
    { 16, 128,  256, 64 },  // AES
    {  8,  64,   64,  8 },  // DES
    {  8, 192,  192,  8 },  // 3DES
    {  1,   8, 2048,  8 },  // ARC4
    {  8,  40,  128,  8 },  // CAST128
    {  8,  32,  448,  8 },  // Blowfish
    { 16, 128,  256, 64 },  // Twofish
};

// The key last programmed for each cipher by HsCipherBufferEncrypt / HsCipherBufferDecrypt.
static unsigned char stored_keys[HS_ALG_TWOFISH + 1][HS_MAX_KEY_BYTES];
static int stored_key_bits[HS_ALG_TWOFISH + 1];

// The running hash of each hash number, NULL where none is started.
static gcry_md_hd_t running_hashes[HS_HALG_WHRL - HS_HALG_SHA1 + 1];

static int check_cipher(int algorithm, const unsigned char *key, int keysize_bits)
{
    if (algorithm < HS_ALG_AES || algorithm > HS_ALG_TWOFISH)
        return HS_CIPHER_RC_BAD_ALG;
    if (key == NULL)
        return HS_CIPHER_RC_INV_PAR;
    if (keysize_bits < ciphers[algorithm].min_bits || keysize_bits > ciphers[algorithm].max_bits
        || (keysize_bits - ciphers[algorithm].min_bits) % ciphers[algorithm].step_bits != 0)
        return HS_CIPHER_RC_INV_KEYSIZE;
    return HS_CIPHER_RC_OK;
}

// Encrypts or decrypts len bytes of buf in place, in ECB; len is whole blocks.
static void crypt_ecb(int algorithm, const unsigned char *key, int keysize_bits, int decrypt,
                      unsigned char *buf, size_t len)
{
    union {
        struct aes128_ctx aes128; struct aes192_ctx aes192; struct aes256_ctx aes256;
        struct des_ctx des; struct des3_ctx des3; struct arcfour_ctx arc4;
        struct cast128_ctx cast128; struct blowfish_ctx blowfish; struct twofish_ctx twofish;
    } ctx;
    const struct nettle_cipher *aes;
    nettle_cipher_func *f = NULL;
    size_t key_len = keysize_bits / 8;

    switch (algorithm)
    {
        case HS_ALG_AES:
            aes = key_len == 16 ? &nettle_aes128 : key_len == 24 ? &nettle_aes192 : &nettle_aes256;
            (decrypt ? aes->set_decrypt_key : aes->set_encrypt_key)(&ctx, key);
            f = decrypt ? aes->decrypt : aes->encrypt;
            break;
        case HS_ALG_DES:
            des_set_key(&ctx.des, key);  // weak keys are taken: the key schedule is set all the same
            f = (nettle_cipher_func *)(decrypt ? des_decrypt : des_encrypt);
            break;
        case HS_ALG_3DES:
            des3_set_key(&ctx.des3, key);
            f = (nettle_cipher_func *)(decrypt ? des3_decrypt : des3_encrypt);
            break;
        case HS_ALG_ARC4:
            arcfour_set_key(&ctx.arc4, key_len, key);
            arcfour_crypt(&ctx.arc4, len, buf, buf);
            return;
        case HS_ALG_CAST128:
            cast5_set_key(&ctx.cast128, key_len, key);
            f = (nettle_cipher_func *)(decrypt ? cast128_decrypt : cast128_encrypt);
            break;
        case HS_ALG_BLOWFISH:
            blowfish_set_key(&ctx.blowfish, key_len, key);
            f = (nettle_cipher_func *)(decrypt ? blowfish_decrypt : blowfish_encrypt);
            break;
        case HS_ALG_TWOFISH:
            twofish_set_key(&ctx.twofish, key_len, key);
            f = (nettle_cipher_func *)(decrypt ? twofish_decrypt : twofish_encrypt);
            break;
    }
    f(&ctx, len, buf, buf);
}

static int buffer_crypt(int algorithm, int set_key, const unsigned char *key, int keysize_bits,
                        const unsigned char *inbuf, unsigned char *outbuf, int inbuf_len,
                        int *outbuf_len, int decrypt)
{
    int nRC, block, len;

    if (algorithm < HS_ALG_AES || algorithm > HS_ALG_TWOFISH)
        return HS_CIPHER_RC_BAD_ALG;
    if (inbuf == NULL || outbuf == NULL || inbuf_len < 0)
        return HS_CIPHER_RC_INV_PAR;
    if (set_key)
    {
        nRC = check_cipher(algorithm, key, keysize_bits);
        if (nRC != HS_CIPHER_RC_OK)
            return nRC;
        memcpy(stored_keys[algorithm], key, keysize_bits / 8);
        stored_key_bits[algorithm] = keysize_bits;
    }
    else if (stored_key_bits[algorithm] == 0)
        return HS_CIPHER_RC_INV_PAR;

    // A part block is padded with zero bytes
    block = ciphers[algorithm].block;
    len = (inbuf_len + block - 1) / block * block;
    memmove(outbuf, inbuf, inbuf_len);
    memset(outbuf + inbuf_len, 0, len - inbuf_len);
    crypt_ecb(algorithm, stored_keys[algorithm], stored_key_bits[algorithm], decrypt, outbuf, len);
    if (outbuf_len != NULL)
        *outbuf_len = len;
    return HS_CIPHER_RC_OK;
}

int HsCipherBufferEncrypt(int algorithm, int set_key, const unsigned char *key, int keysize_bits,
                          const unsigned char *inbuf, unsigned char *outbuf, int inbuf_len,
                          int *outbuf_len)
{
    return buffer_crypt(algorithm, set_key, key, keysize_bits, inbuf, outbuf, inbuf_len,
                        outbuf_len, 0);
}

int HsCipherBufferDecrypt(int algorithm, int set_key, const unsigned char *key, int keysize_bits,
                          const unsigned char *inbuf, unsigned char *outbuf, int inbuf_len)
{
    return buffer_crypt(algorithm, set_key, key, keysize_bits, inbuf, outbuf, inbuf_len,
                        NULL, 1);
}

// Reads the whole file into a buffer with room for one more cipher block after it.
static int read_file(const char *filename, unsigned char **buf, size_t *len)
{
    unsigned char *data = NULL, *grown;
    size_t size = 0, n;
    FILE *f = fopen(filename, "rb");

    if (f == NULL)
        return HS_CIPHER_RC_FOPEN_ERR;
    *len = 0;
    do
    {
        if (*len + 4096 + 16 > size)
        {
            size = size * 2 + 4096 + 16;
            grown = realloc(data, size);
            if (grown == NULL)
            {
                free(data);
                fclose(f);
                return HS_CIPHER_RC_ERR;
            }
            data = grown;
        }
        n = fread(data + *len, 1, 4096, f);
        *len += n;
    } while (n > 0);
    if (ferror(f))
    {
        free(data);
        fclose(f);
        return HS_CIPHER_RC_FREAD_ERR;
    }
    fclose(f);
    *buf = data;
    return HS_CIPHER_RC_OK;
}

static int write_file(const char *filename, const unsigned char *buf, size_t len)
{
    FILE *f = fopen(filename, "wb");

    if (f == NULL)
        return HS_CIPHER_RC_FOPEN_ERR;
    if (fwrite(buf, 1, len, f) != len)
    {
        fclose(f);
        return HS_CIPHER_RC_FWRITE_ERR;
    }
    return fclose(f) == 0 ? HS_CIPHER_RC_OK : HS_CIPHER_RC_FWRITE_ERR;
}

static int file_crypt(int algorithm, const unsigned char *key, int keysize_bits,
                      const char *source_filename, const char *destination_filename, int decrypt)
{
    unsigned char *buf;
    size_t len, pad, i;
    int nRC = check_cipher(algorithm, key, keysize_bits);
    int block;

    if (nRC != HS_CIPHER_RC_OK)
        return nRC;
    if (source_filename == NULL || destination_filename == NULL)
        return HS_CIPHER_RC_INV_PAR;
    nRC = read_file(source_filename, &buf, &len);
    if (nRC != HS_CIPHER_RC_OK)
        return nRC;

    block = ciphers[algorithm].block;
    if (!decrypt && block > 1)
    {
        // PKCS#7 padding: 1 to a whole block of bytes, each holding the pad count
        pad = block - len % block;
        memset(buf + len, (int)pad, pad);
        len += pad;
    }
    else if (decrypt && block > 1 && (len == 0 || len % block != 0))
        nRC = HS_CIPHER_RC_ERR;

    if (nRC == HS_CIPHER_RC_OK)
    {
        crypt_ecb(algorithm, key, keysize_bits, decrypt, buf, len);
        if (decrypt && block > 1)
        {
            pad = buf[len - 1];
            if (pad < 1 || pad > (size_t)block)
                nRC = HS_CIPHER_RC_ERR;
            for (i = 1; nRC == HS_CIPHER_RC_OK && i <= pad; i++)
                if (buf[len - i] != pad)
                    nRC = HS_CIPHER_RC_ERR;
            len -= pad;
        }
    }
    if (nRC == HS_CIPHER_RC_OK)
        nRC = write_file(destination_filename, buf, len);
    free(buf);
    return nRC;
}

int HsCipherFileEncrypt(int algorithm, const unsigned char *key, int keysize_bits,
                        const char *source_filename, const char *destination_filename)
{
    return file_crypt(algorithm, key, keysize_bits, source_filename, destination_filename, 0);
}

int HsCipherFileDecrypt(int algorithm, const unsigned char *key, int keysize_bits,
                        const char *source_filename, const char *destination_filename)
{
    return file_crypt(algorithm, key, keysize_bits, source_filename, destination_filename, 1);
}

// libgcrypt's number for a hash number, 0 for none.
static int md_algo(int algorithm)
{
    static const int md_algos[] = {
        GCRY_MD_SHA1, GCRY_MD_MD5, GCRY_MD_SHA256, GCRY_MD_SHA512, GCRY_MD_WHIRLPOOL
    };

    if (algorithm < HS_HALG_SHA1 || algorithm > HS_HALG_WHRL)
        return 0;
    if (!gcry_control(GCRYCTL_INITIALIZATION_FINISHED_P))
    {
        gcry_check_version(NULL);
        gcry_control(GCRYCTL_INITIALIZATION_FINISHED, 0);
    }
    return md_algos[algorithm - HS_HALG_SHA1];
}

int HsCipherBufferHashInit(int algorithm)
{
    int md = md_algo(algorithm);
    gcry_md_hd_t *run = &running_hashes[algorithm - HS_HALG_SHA1];

    if (md == 0)
        return HS_CIPHER_RC_BAD_ALG;
    if (*run != NULL)
        gcry_md_close(*run);
    return gcry_md_open(run, md, 0) == 0 ? HS_CIPHER_RC_OK : HS_CIPHER_RC_ERR;
}

int HsCipherHashNextBlock(int algorithm, const unsigned char *inbuf, int buflen)
{
    if (md_algo(algorithm) == 0)
        return HS_CIPHER_RC_BAD_ALG;
    if (inbuf == NULL || buflen < 0)
        return HS_CIPHER_RC_INV_PAR;
    if (running_hashes[algorithm - HS_HALG_SHA1] == NULL)
        return HS_CIPHER_RC_ERR;
    gcry_md_write(running_hashes[algorithm - HS_HALG_SHA1], inbuf, buflen);
    return HS_CIPHER_RC_OK;
}

int HsCipherHashGetResult(int algorithm, unsigned char *outbuf, int *outbuf_len)
{
    int md = md_algo(algorithm);
    gcry_md_hd_t *run = &running_hashes[algorithm - HS_HALG_SHA1];

    if (md == 0)
        return HS_CIPHER_RC_BAD_ALG;
    if (outbuf == NULL || outbuf_len == NULL)
        return HS_CIPHER_RC_INV_PAR;
    if (*run == NULL)
        return HS_CIPHER_RC_ERR;
    *outbuf_len = gcry_md_get_algo_dlen(md);
    memcpy(outbuf, gcry_md_read(*run, md), *outbuf_len);
    gcry_md_close(*run);
    *run = NULL;
    return HS_CIPHER_RC_OK;
}

int HsCipherHashFullBuffer(int algorithm, const unsigned char *inbuf, int buflen,
                           unsigned char *outbuf, int *outbuf_len)
{
    int md = md_algo(algorithm);

    if (md == 0)
        return HS_CIPHER_RC_BAD_ALG;
    if (inbuf == NULL || buflen < 0 || outbuf == NULL || outbuf_len == NULL)
        return HS_CIPHER_RC_INV_PAR;
    gcry_md_hash_buffer(md, outbuf, inbuf, buflen);
    *outbuf_len = gcry_md_get_algo_dlen(md);
    return HS_CIPHER_RC_OK;
}

int HsCipherHashFile(int algorithm, const char *filename, unsigned char *outbuf, int *outbuf_len)
{
    unsigned char *buf;
    size_t len;
    int md = md_algo(algorithm), nRC;

    if (md == 0)
        return HS_CIPHER_RC_BAD_ALG;
    if (filename == NULL || outbuf == NULL || outbuf_len == NULL)
        return HS_CIPHER_RC_INV_PAR;
    nRC = read_file(filename, &buf, &len);
    if (nRC != HS_CIPHER_RC_OK)
        return nRC;
    gcry_md_hash_buffer(md, outbuf, buf, len);
    *outbuf_len = gcry_md_get_algo_dlen(md);
    free(buf);
    return HS_CIPHER_RC_OK;
}

static int hex_digit(char c)
{
    if (c >= '0' && c <= '9')
        return c - '0';
    if (c >= 'a' && c <= 'f')
        return c - 'a' + 10;
    if (c >= 'A' && c <= 'F')
        return c - 'A' + 10;
    return -1;
}

// len hex digits into len / 2 bytes; returns the bytes written, 0 for failure.
int HsCipherHexBuf2Bin(const char *src, unsigned char *dst, int len)
{
    int i, hi, lo;

    if (src == NULL || dst == NULL || len / 2 <= 0)
        return 0;
    for (i = 0; i < len / 2; i++)
    {
        hi = hex_digit(src[2 * i]);
        lo = hex_digit(src[2 * i + 1]);
        if (hi < 0 || lo < 0)
            return 0;
        dst[i] = (unsigned char)(hi << 4 | lo);
    }
    return len / 2;
}

// len bytes into 2 * len lowercase hex characters; returns the characters written.
int HsCipherBufBin2Hex(const unsigned char *src, unsigned char *dst, int len)
{
    static const char digits[] = "0123456789abcdef";
    int i;

    if (src == NULL || dst == NULL || len <= 0)
        return 0;
    for (i = 0; i < len; i++)
    {
        dst[2 * i] = digits[src[i] >> 4];
        dst[2 * i + 1] = digits[src[i] & 0x0f];
    }
    return 2 * len;
}
