/*
 * Computes the MD5 digest of a string as lowercase hex and checks a string against a stored hash.
 * verifyMd5 rehashes the input with getMd5 and compares the two hex strings.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace zControls.Clases
{
  public  class ClassMD5 {
        public string getMd5(string input) {
            MD5 md5Hash = MD5.Create();

            // The text is turned into bytes with the runtime's default encoding, so non-ASCII
            // input can hash differently where that default differs.
            byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));

            StringBuilder sBuilder = new StringBuilder();

            for (int i = 0; i < data.Length; i++) {
                // Each byte becomes two hex digits, so the 16-byte digest always gives 32
                // characters.
                sBuilder.Append(data[i].ToString("x2"));
            }
            
            return sBuilder.ToString();
        }

        public bool verifyMd5(string input, string hash) {
            string hashOfInput = getMd5(input);

            // Case-insensitive, so a stored hash written in uppercase hex still matches.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            if (0 == comparer.Compare(hashOfInput, hash)) {
                return true;
            }
            else {
                return false;
            }
        }

    }
}
