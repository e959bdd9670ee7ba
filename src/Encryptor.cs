using System;
using System.IO;

namespace NorneLin
{
    /// <summary> 
    /// DefaultEncryptor class. Poor implementation of a symetric encryptor.
    /// The encryption is over the actual file, not over the sequential stream.
    /// </summary>
    public class Encryptor
    {

        #region Private Fields
        private string _Password;


        #endregion


        #region Public
        /// <summary>
        /// Name of the encryptor.
        /// </summary>
        /// <value><c>string</c></value>
        public string Name
        {
            get { return "DefaultEncryptor"; }
        }

        /// <summary>
        /// Encrypts stream.
        /// </summary>
        /// <param name="s">MemoryStream. This has been read from the file.</param>
        /// <returns><c>MemoryStream</c></returns>
        public MemoryStream Encrypt(MemoryStream s)
        {
            // A null password throws before any data is touched.
            if (Password == null)
                throw new Exception("BaseEnryptor.Encrypt:Password not set");
            byte[] dataIn = s.ToArray();
            byte[] dataSafe = EncryptX.EncryptArray(dataIn, Password);

            return new MemoryStream(dataSafe);
        }
        /// <summary>
        /// Decrypts stream.
        /// </summary>
        /// <param name="s">MemoryStream. This has been read from the file.</param>
        /// <returns><c>MemoryStream</c></returns>
        public MemoryStream Decrypt(MemoryStream s)
        {
            if (Password == null)
                throw new Exception("BaseEnryptor.Decrypt:Password not set");
            // ToArray ignores the position, so a stream left at its end after writing still
            // decrypts in full.
            byte[] dataIn = s.ToArray();

            byte[] dataSafe = EncryptX.DecryptArray(dataIn, Password);
            return new MemoryStream(dataSafe);
        }

        /// <summary>
        /// Gets/sets the password.
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
      

        #endregion


        #region CTOR

        public Encryptor()
        {
        }

        #endregion
    }
}
