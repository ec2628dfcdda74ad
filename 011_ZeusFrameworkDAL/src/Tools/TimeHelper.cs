/*
 * Groups unrelated static and instance helpers: character-reference encoding for XML text,
 * elapsed-time measurement, and TripleDES encryption that round-trips through uppercase hex
 * strings. The two cipher methods share the same key, IV, CBC mode and zero padding. Text
 * encrypted by one can be read back by the other only while these settings match.
 */
using System;
using System.Data;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace ZeusFrameworkDAL.Tools
{
	/// <summary>
	/// Summary description for TimeHelper.
	/// </summary>
	public class TimeHelper
	{
        public static string EncodeXml(string strText)
        {
            int[] charArray = {38, 225, 233, 237, 243, 250, 193, 201, 205,211, 218, 220, 241, 209, 161, 191, 39,
                              42, 96, 126, 162, 163, 164, 165, 166, 167, 168, 169, 170, 172, 174, 175, 176, 177,
                              180, 181,182, 183, 184, 185, 186, 95, 8211, 192, 200, 204, 210, 217, 224, 232,
                              236, 242, 249, 95 };

            // Each listed code point is replaced by its decimal reference "&#n;" in array order. A
            // listed character that also occurs in an emitted reference would be rewritten again
            // if it came later in the list. A value listed twice does nothing the second time.
            for (int i = 0; i <= charArray.Length - 1; i++)
            {
                char ch = (char)charArray[i];
                strText = strText.Replace(ch.ToString(), "&#" + charArray[i] + ";");

            }

            return strText;
        }

		public static double GetElapsedSeconds(DateTime BeginDate)
		{
			// MinValue is treated as not started and yields 0; otherwise 1500 elapsed milliseconds
			// give 1.5.
			if (BeginDate == DateTime.MinValue)
				return 0;
			
			return DateTime.Now.Subtract(BeginDate).TotalMilliseconds / 1000;
		}

        private string ByteArrayToString(byte[] ba)
        {
            string hex = BitConverter.ToString(ba);
            // BitConverter yields "0A-FF"; removing the dashes gives "0AFF".
            return hex.Replace("-", "");
        }

        private byte[] StringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            // Reads two hex digits per byte, so "0AFF" gives {0x0A, 0xFF}; an odd-length string
            // throws on the last Substring.
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        public string SimpleTripleDes(string ds_TextData)
        {
            byte[] Key;
            byte[] IV;
            byte[] textoEncriptar;
            byte[] textoCifrado = new byte[0];

            // TripleDES accepts only a 16- or 24-byte key and an 8-byte IV, so these ASCII strings
            // must keep lengths that fit.
            Key = System.Text.Encoding.ASCII.GetBytes("PLACEHOLDER_KEY_24_BYTES");
            IV = System.Text.Encoding.ASCII.GetBytes("password");
            // ASCII encoding turns non-ASCII characters into '?', so they do not survive the round
            // trip.
            textoEncriptar = System.Text.Encoding.ASCII.GetBytes(ds_TextData);
            TripleDES des = TripleDES.Create();
            des.IV = IV;
            des.Key = Key;
            des.Mode = CipherMode.CBC;
            // Zero padding fills the last 8-byte block with 0 bytes, so any input length is
            // accepted.
            des.Padding = PaddingMode.Zeros;
            ICryptoTransform desencrypt = des.CreateEncryptor();
            textoCifrado = desencrypt.TransformFinalBlock(textoEncriptar, 0, textoEncriptar.Length);
            return ByteArrayToString(textoCifrado);
        }

        public string SimpleTripleDesDecrypt(string ds_TextData)
        {
            byte[] Key;
            byte[] IV;
            byte[] textoCifrado;
            byte[] textoDecifrado = new byte[0];

            Key = System.Text.Encoding.ASCII.GetBytes("PLACEHOLDER_KEY_24_BYTES");
            IV = System.Text.Encoding.ASCII.GetBytes("password");
            textoCifrado = StringToByteArray(ds_TextData);
            TripleDES des = TripleDES.Create();
            des.IV = IV;
            des.Key = Key;
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.Zeros;
            ICryptoTransform desdecrypt = des.CreateDecryptor();
            textoDecifrado = desdecrypt.TransformFinalBlock(textoCifrado, 0, textoCifrado.Length);
            // Decryption does not strip the padding zeros, so the result may end in NUL
            // characters.
            return System.Text.Encoding.ASCII.GetString(textoDecifrado);

        }




    }
}
