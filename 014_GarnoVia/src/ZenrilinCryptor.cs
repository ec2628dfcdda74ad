/*
 * Encrypts and decrypts strings for COM callers with Triple DES in ECB mode and PKCS7 padding,
 * keyed by the MD5 hash of a seed string. A caller sets SeedKey, calls EnCrypt or DeCrypt, checks
 * the returned bool, then reads Result, which holds either the output or an error message. Both
 * methods derive the key identically, so output encrypted with a seed decrypts with the same seed.
 */
namespace GarnoVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;

    [ComVisible(true)]
    public class ZenrilinCryptor
    {
        /// <summary>
        /// Stays null until SeedKey is set; then UTF8 encoding throws inside either method, which
        /// returns false.
        /// </summary>
        private string SeedKeyValue;
        /// <summary>
        /// Shared by both methods and emptied at the start of each call, so Result reflects only
        /// the latest call.
        /// </summary>
        private StringBuilder ResultValue = new StringBuilder();

        [ComVisible(true)]
        public override string ToString()
        {
            return base.ToString();
        }

        [ComVisible(true)]
        public string SeedKey
        {
            set
            {
                this.SeedKeyValue = value;
            }
        }

        [ComVisible(true)]
        public string Result
        {
            get
            {
                return this.ResultValue.ToString();
            }
        }

        [ComVisible(true)]
        public bool EnCrypt(string Text)
        {
			bool toReturn = false;

			ResultValue.Length = 0;

            try
            {
				MD5CryptoServiceProvider HashDeriver = new MD5CryptoServiceProvider();
			    byte[] Key_192 = null;
			    byte[] PlainBuff = null;
			    TripleDESCryptoServiceProvider DESProvider = null;

				// MD5 yields 16 bytes, which TripleDES accepts as a two-key key; ECB uses no IV,
				// so none travels with the ciphertext.
				Key_192 = HashDeriver.ComputeHash(Encoding.UTF8.GetBytes(SeedKeyValue));
				HashDeriver.Clear();

                PlainBuff = Encoding.UTF8.GetBytes(Text);

				DESProvider = new TripleDESCryptoServiceProvider();
				DESProvider.Key = Key_192;
				DESProvider.Mode = CipherMode.ECB;
				DESProvider.Padding = PaddingMode.PKCS7;

				ICryptoTransform Encryptor = DESProvider.CreateEncryptor();
				// PKCS7 pads to 8-byte blocks: 5 bytes of text become 8 bytes (12 Base64
				// characters), while 8 bytes become 16 because a full padding block is added.
				byte[] EncryptBuff = Encryptor.TransformFinalBlock(PlainBuff, 0, PlainBuff.Length);

				DESProvider.Clear();

				ResultValue.Append(Convert.ToBase64String(EncryptBuff, 0, EncryptBuff.Length));

				DESProvider = null;
				HashDeriver = null;

                toReturn = true;
            }
            catch (Exception ex)
            {
				// Drops any partial output so Result holds only the message.
				ResultValue.Length = 0;
				ResultValue.Append("EnCrypt error: " + ex.Message);

                toReturn = false;
            }

            return toReturn;
        }

        [ComVisible(true)]
        public bool DeCrypt(string CryptedText)
        {
			bool toReturn = false;

			ResultValue.Length = 0;

            try
            {
                MD5CryptoServiceProvider HashDeriver = new MD5CryptoServiceProvider();

                byte[] DESKey = null;
                byte[] EncryptBuff = null;
                byte[] PlainBuff = null;
                TripleDESCryptoServiceProvider DESProvider = null;
                ICryptoTransform Decryptor;

                DESKey = HashDeriver.ComputeHash(Encoding.UTF8.GetBytes(SeedKeyValue));
                HashDeriver.Clear();

                EncryptBuff = Convert.FromBase64String(CryptedText);

                DESProvider = new TripleDESCryptoServiceProvider();

                DESProvider.Key = DESKey;
                DESProvider.Mode = CipherMode.ECB;
                DESProvider.Padding = PaddingMode.PKCS7;

                Decryptor = DESProvider.CreateDecryptor();

                // A wrong seed or altered data usually fails the padding check and throws here;
                // bad Base64 throws earlier.
                PlainBuff = Decryptor.TransformFinalBlock(EncryptBuff, 0, EncryptBuff.Length);

                DESProvider.Clear();

                ResultValue.Append(Encoding.UTF8.GetString(PlainBuff));

                DESProvider = null;
                HashDeriver = null;

                toReturn = true;
            }
            catch
            {
				ResultValue.Length = 0;
				// Unlike EnCrypt, the exception detail is dropped and only a fixed message is
				// reported.
				ResultValue.Append("DeCrypt error");

                toReturn = false;
            }

            return toReturn;
        }
    }
}
