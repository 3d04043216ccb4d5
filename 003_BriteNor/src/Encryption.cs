/*
 * Encrypt and Decrypt are inverse operations: text becomes UTF-8 bytes, goes through DES with the
 * same fixed key and IV, and is carried as Base64. Hash returns the SHA-1 digest of UTF-8 text as
 * lowercase hex.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace BriteNor
{
    public class Encryption
    {
        public static string Encrypt(string rawstr)
        {
            // Decrypt rebuilds the same key and IV arrays; the two pairs must stay byte-for-byte
            // identical or Decrypt cannot reverse Encrypt.
            byte[] Key = new byte[8] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            byte[] IV = new byte[8] { 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            
            byte[] bytIn = Encoding.UTF8.GetBytes(rawstr);

            //Declare a Des object
            using (DESCryptoServiceProvider descsp = new DESCryptoServiceProvider())
            //Set an encryptor according to provided Symmetric key and Initialization Vector
            using (ICryptoTransform encryptor = descsp.CreateEncryptor(Key, IV))
            {
                // The provider defaults to CBC mode with PKCS7 padding, so output is the input
                // rounded up to the next 8-byte block: 5 UTF-8 bytes give 8 bytes, and exactly 8
                // bytes give 16.
                byte[] encrypted = encryptor.TransformFinalBlock(bytIn, 0, bytIn.GetLength(0));

                return Convert.ToBase64String(encrypted);
            }
        }

        public static string Decrypt(string encodedstr)
        {
            byte[] Key = new byte[8] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
            byte[] IV = new byte[8] { 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            
            // Input that is not valid Base64 throws FormatException here, before any decryption.
            byte[] bytIn = Convert.FromBase64String(encodedstr);

            //Declare a Des object
            using (DESCryptoServiceProvider descsp = new DESCryptoServiceProvider())
            //Set a Decryptor according to provided Symmetric key and Initialization Vector
            using (ICryptoTransform decryptor = descsp.CreateDecryptor(Key, IV))
            {
                // Throws CryptographicException if the bytes are not a whole number of padded
                // 8-byte blocks made with this key and IV.
                byte[] decrypted = decryptor.TransformFinalBlock(bytIn, 0, bytIn.GetLength(0));

                return Encoding.UTF8.GetString(decrypted);
            }
        }

        public static string Hash(string input)
        {
            SHA1Managed sha1 = new SHA1Managed();
            sha1.ComputeHash(Encoding.UTF8.GetBytes(input));
            // The 20-byte digest is formatted as dash-separated hex pairs; stripping the dashes
            // and lowering the case gives a 40-character string.
            return BitConverter.ToString(sha1.Hash).Replace("-", "").ToLower();
        }
        
    }
}
