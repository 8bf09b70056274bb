/*
 * Computes SHA-512 digests, always 64 bytes long, of byte arrays.
 */
namespace ZalriNor.Services.Pelvomex
{
    public static class SHA
    {
        public static void Init()
        {
        }

        public static byte[] Sha512(byte[] data)
        {
            return System.Security.Cryptography.SHA512.HashData(data);
        }
    }
}
