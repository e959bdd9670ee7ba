/*
 * Encrypts and decrypts byte arrays in memory with Rijndael, deriving the key and IV from a
 * password. Both methods derive the same 32-byte key and 16-byte IV in the same way, so output of
 * EncryptArray is read back by DecryptArray only with the same password.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace NorneLin
{
    public class EncryptX
    {
        /// <summary>
        /// Encrypt a byte Array
        /// </summary>
        /// <param name="InputDta">Get the byte array of the File</param>
        /// <param name="Password">Password to encrypt the file with</param>
        public static byte[] EncryptArray(byte[] InputDta, string Password)
        {
            RijndaelManaged RMCrypto = new RijndaelManaged();
            // The salt is the ASCII digits of the password length, e.g. a six-character password
            // gives the one byte for '6'; DecryptArray must derive it identically.
            byte[] salt = Encoding.ASCII.GetBytes(Password.Length.ToString());
            PasswordDeriveBytes key = new PasswordDeriveBytes(Password, salt);
            // The key is requested before the IV because successive GetBytes calls continue one
            // derived stream; swapping them would change both values.
            ICryptoTransform encryptor = RMCrypto.CreateEncryptor(key.GetBytes(32), key.GetBytes(16));
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);
            cs.Write(InputDta, 0, InputDta.Length);
            // FlushFinalBlock writes the last padded block into ms; without it the result would
            // lack its final block.
            cs.FlushFinalBlock();
            byte[] result = ms.ToArray();
            ms.Close();
            cs.Close();
            return result;
        }

        /// <summary>
        /// Decrypt a byte array
        /// </summary>
        /// <param name="EncryptedData">Bytes of the file you tried to encrypt</param>
        /// <param name="Password">Password to decypt it</param>
        public static byte[] DecryptArray(byte[] EncryptedData, string Password)
        {
            RijndaelManaged RMCrypto = new RijndaelManaged();
            byte[] salt = Encoding.ASCII.GetBytes(Password.Length.ToString());
            PasswordDeriveBytes key = new PasswordDeriveBytes(Password, salt);
            ICryptoTransform encryptor = RMCrypto.CreateDecryptor(key.GetBytes(32), key.GetBytes(16));
            MemoryStream ms = new MemoryStream(EncryptedData);
            CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Read);
            // Plaintext is never longer than its ciphertext, so this buffer always fits. Read is
            // repeated until it returns 0, then the array is trimmed, e.g. 32 cipher bytes
            // carrying 20 plain bytes give a 20-byte result.
            byte[] result = new byte[EncryptedData.Length];
            int length = 0;
            int read;
            while ((read = cs.Read(result, length, result.Length - length)) > 0)
                length += read;
            Array.Resize(ref result, length);
            ms.Close();
            cs.Close();
            return result;
        }
    }
}
