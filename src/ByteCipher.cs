using System.Security.Cryptography;
using System.Web;

internal static class ByteCipher
{
    /// <summary>Scramble data in place with a simple keyed byte transform</summary>
    /// <param name="key">At least three bytes. The first and third seed the generator,
    /// the second is mixed into every byte</param>
    /// <param name="data">Data to transform</param>
    /// <returns>The transformed data</returns>
    public static byte[] Transform(byte[] key, byte[] data)
    {
        byte m = key[1]; // Mixed into every byte, taken from the key
        int dataLen = data.Length;
        // Addition binds tighter than xor, so this is (dataLen + 11) ^ (m + 7). For 5 bytes and m
        // = 0, it gives 16 ^ 7 = 23.
        byte offset = (byte)(dataLen + 11 ^ m + 7); // Actual offset is based on the data length and m
        uint seed = key[0] + ((uint)key[2] << 8) + ((uint)offset << 3);
        ushort random = 0;

        for (int i = 0; i < dataLen; i++)
        {
            // One generator step serves two bytes: the even index takes the low 8 bits, the odd
            // index the high 8.
            if ((i & 0x01) == 0) unchecked
            {
                seed = (seed * 214013) + 2531011;
                random = (ushort)(seed >> 16);
            }

            byte rand = (byte)random; // Cast to lower 8 bits
            random >>= 8; // Move the next 8 bits to break up calculations into 8 bit chunks
            byte original = data[i];
            data[i] = (byte)(original ^ m ^ (offset + 3) ^ rand);
            // Each output depends on the previous input byte.
            offset = original; // i.e. feedback
        }

        return data;
    }
}
