using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Reversible keyed cipher for the passwords kept in smconfig.xml: AES under a key derived from the
/// key text, a random IV in front, and Base64 so the result is safe in XML.
/// </summary>
internal static class PasswordCipher
{
    public static string Encrypt(string plainText, string key)
    {
        using (Aes aes = CreateAes(key))
        using (ICryptoTransform encryptor = aes.CreateEncryptor())
        {
            byte[] data = Encoding.UTF8.GetBytes(plainText);
            byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
            byte[] result = new byte[aes.IV.Length + cipher.Length];
            Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
            Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
            return Convert.ToBase64String(result);
        }
    }

    public static string Decrypt(string cipherText, string key)
    {
        if (string.IsNullOrEmpty(cipherText)) return string.Empty; // never stored: stays empty
        byte[] data = Convert.FromBase64String(cipherText);
        using (Aes aes = CreateAes(key))
        {
            byte[] iv = new byte[aes.BlockSize / 8];
            Buffer.BlockCopy(data, 0, iv, 0, iv.Length);
            aes.IV = iv;
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
            }
        }
    }

    static Aes CreateAes(string key)
    {
        Aes aes = Aes.Create();
        using (SHA256 sha = SHA256.Create())
        {
            aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
        }
        return aes;
    }
}
