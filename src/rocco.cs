/*
 * Encrypts a UTF-8 string to Base64 text with Triple DES in ECB mode, and decrypts it back. Both
 * methods derive the key from the MD5 hash of the key string, so decryption needs the same key
 * string.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace DalroTec
{
   public class rocco
   {
      public static string TurtleIn(string Plaintext, string Key)
      {
        byte[] key = new byte[0];
        TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
        MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
        // MD5 yields 16 bytes, a valid two-part Triple DES key; non-ASCII key characters become
        // '?' before hashing.
        tDes.Key = hashmd5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(Key));
        tDes.Mode = System.Security.Cryptography.CipherMode.ECB;
        ICryptoTransform cTransform = tDes.CreateEncryptor();
        key = UTF8Encoding.UTF8.GetBytes(Plaintext);
        return Convert.ToBase64String(cTransform.TransformFinalBlock(key, 0, key.Length));
      }

      public static string TurtleOut(string base64Text, string Key)
      {
        byte[] key = new byte[0];
        TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
        MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
        tDes.Key = hashmd5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(Key));
        tDes.Mode = System.Security.Cryptography.CipherMode.ECB;
        ICryptoTransform cTransform = tDes.CreateDecryptor();
        key = Convert.FromBase64String(base64Text);
        // A wrong key usually fails padding removal and throws CryptographicException.
        return UTF8Encoding.UTF8.GetString(cTransform.TransformFinalBlock(key, 0, key.Length));
      }
   }
}
