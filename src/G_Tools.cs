/*
 * Converts strings to and from Base64, either once over UTF-8 bytes or twice over Encoding.Default
 * bytes. Each decode method only reverses its own encode partner.
 */
using System;
using UnityEngine;
using System.Text;

namespace G_Engine {
    public class G_Tools : MonoBehaviour
    {
        public static string Base64Encode(string message)
        {
            byte[] bytes = Encoding.GetEncoding("utf-8").GetBytes(message);
            return Convert.ToBase64String(bytes);
        }

        public static string Base64Decode(string message)
        {
        	byte[] bytes = Convert.FromBase64String(message);
        	return Encoding.GetEncoding("utf-8").GetString(bytes);
        }

        public static string Base64DecodeDouble(string str)
        {
            byte[] outByte = Convert.FromBase64String(str);
            // The first decode produces the inner Base64 text, which is decoded again. Malformed
            // input at either stage throws FormatException.
            outByte = Convert.FromBase64String(Encoding.Default.GetString(outByte));
            return Encoding.Default.GetString(outByte);
        }

        public static string Base64EncodeDouble(string str)
        {
            String outStr = Convert.ToBase64String(Encoding.Default.GetBytes(str));
            return Convert.ToBase64String(Encoding.Default.GetBytes(outStr));
        }
    }
}
