/*
 * Encrypts a string to Base64 AES ciphertext and decrypts it back, with the caller supplying the
 * key and IV for both directions. Encrypt sends the text through a StreamWriter into a
 * CryptoStream over a MemoryStream. Decrypt decodes the Base64 and reads the bytes back through a
 * read-mode CryptoStream and a StreamReader. Both sides use the Aes default mode and padding, so
 * Decrypt needs the same key and IV that Encrypt used.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace IxveNix.Common
{
    public static class AesEncryption
    {
        public static string Encrypt(string plainText, byte[] key, byte[] iv)
        {
            using (Aes aesAlg = Aes.Create())
            {
                // Aes accepts 16-, 24- or 32-byte keys and a 16-byte IV; any other length makes
                // these setters throw.
                aesAlg.Key = key;
                aesAlg.IV = iv;

                // 암호화 작업을 수행할 ICryptoTransform 객체 생성
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                            // Close flushes the writer and makes the CryptoStream write its final
                            // padded block into msEncrypt, so ToArray has to come after it or the
                            // last block would be missing.
                            swEncrypt.Close();
                            return Convert.ToBase64String(msEncrypt.ToArray());
                        }
                    }
                }
            }
        }

        public static string Decrypt(string cipherText, byte[] key, byte[] iv)
        {
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = key;
                aesAlg.IV = iv;

                // 복호화 작업을 수행할 ICryptoTransform 객체 생성
                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                byte[] cipher = Convert.FromBase64String(cipherText);

                using (MemoryStream msDecrypt = new MemoryStream(cipher))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            return srDecrypt.ReadToEnd();
                        }
                    }
                }
            }
        }
    }
}
