/*
 * Encode and Decode undo each other and share no state. Each hashes the same fixed passphrase with
 * MD5 into a 16-byte Triple DES key and uses ECB mode with PKCS7 padding. Encode encrypts the
 * UTF-8 bytes of the text and returns them as Base64. Decode reverses the Base64 and decrypts back
 * to UTF-8 text.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using FastReport;


using System.Data.SqlClient;
using System.Data.SqlTypes; 
using Microsoft.SqlServer.Server; 

namespace zControls.Clases
{
    /// <summary>
    /// Clase para codificar/decodificar cadenas
    /// </summary>
    public class IniCryptClass    
    {

        static string temp = string.Empty;


        /// <summary>
        /// Función de Encriptación
        /// </summary>
        /// <param name="Text">Cadena de texto a codificar</param>
        /// <returns>string codificado</returns>
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static string Encode(string Text)
        {
            String strClave = "<CLAVE_CIFRADO>";
            StringBuilder strB = new StringBuilder("");

            strB.Length = 0;

            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            // The MD5 digest is 16 bytes, which Triple DES accepts as a key, so the passphrase
            // must stay identical in Decode for values to round-trip.
            byte[] hashedBytes = md5Hasher.ComputeHash(ASCIIEncoding.UTF8.GetBytes(strClave));

            md5Hasher.Clear();

            // A null Text makes GetBytes throw before any encryption.
            byte[] inBuf = System.Text.Encoding.UTF8.GetBytes(Text);

            TripleDESCryptoServiceProvider tdesProvider = new TripleDESCryptoServiceProvider();

            tdesProvider.Key = hashedBytes;
            tdesProvider.Mode = CipherMode.ECB;
            // PKCS7 pads to the 8-byte block, so "hello" (5 bytes) becomes 8 bytes of ciphertext
            // and 12 Base64 characters, while an 8-byte input grows to 16.
            tdesProvider.Padding = PaddingMode.PKCS7;

            ICryptoTransform transform = tdesProvider.CreateEncryptor();

            byte[] tdesKey = transform.TransformFinalBlock(inBuf, 0, inBuf.Length);

            tdesProvider.Clear();

            strB.Append(Convert.ToBase64String(tdesKey, 0, tdesKey.Length));

            tdesProvider = null;
            md5Hasher = null;

            return strB.ToString();
        }

        /// <summary>
        /// Fución de Desencriptación
        /// </summary>
        /// <param name="CryptedText">Cadena de texto a Decodificar</param>
        /// <returns>string decodificado</returns>
        public static string Decode(string CryptedText)
        {

            String strClave = "<CLAVE_CIFRADO>";
            StringBuilder strB = new StringBuilder("");

            strB.Length = 0;

            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
            byte[] hashedBytes = md5Hasher.ComputeHash(ASCIIEncoding.UTF8.GetBytes(strClave));

            md5Hasher.Clear();                      

            // Input that is not valid Base64 throws a FormatException here.
            byte[] inBuf = Convert.FromBase64String(CryptedText);

            TripleDESCryptoServiceProvider tdesProvider = new TripleDESCryptoServiceProvider();

            // The key, mode and padding must match Encode; otherwise TransformFinalBlock can throw
            // on bad padding or return meaningless bytes.
            tdesProvider.Key = hashedBytes;
            tdesProvider.Mode = CipherMode.ECB;
            tdesProvider.Padding = PaddingMode.PKCS7;

            ICryptoTransform transform = tdesProvider.CreateDecryptor();

            byte[] tdesKey = transform.TransformFinalBlock(inBuf, 0, inBuf.Length);

            tdesProvider.Clear();

            strB.Append(UTF8Encoding.UTF8.GetString(tdesKey));

            tdesProvider = null;
            md5Hasher = null;

            return strB.ToString();

        }
    }
}
