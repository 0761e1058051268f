/*
 * Computes MD5 digests and renders them as lowercase hexadecimal strings. Byte arrays, strings and
 * streams all go through one shared MD5 instance, and every result passes through GetHexString, so
 * each 16-byte digest becomes a 32-character string. Text is hashed as its UTF-16 little-endian
 * bytes. The file variant reads the whole file into memory before hashing it.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

namespace Game
{
    class MD5Util
    {
        static readonly HashAlgorithm _md5 = new MD5CryptoServiceProvider();
        /// <summary>
        /// 将字节数组显示为十六进制字符串
        /// </summary>
        public static string GetHexString(byte[] bytes)
        {
            // Each byte becomes two characters, so the output is twice the input length; an empty
            // array yields an empty string.
            int foldedHexLen = bytes.Length << 1;
            char[] chars = new char[foldedHexLen];

            int j = 0;
            for (int i = 0; i < foldedHexLen; i += 2)
            {
                byte b = bytes[j++];
                // n is the high nibble and n2 the low one: for 0xAF (175), n = 10 and n2 = 175 -
                // 160 = 15, written as 'a' and 'f'.
                int n = b >> 4;
                int n2 = b - (n << 4);
                chars[i] = (char)(n < 10 ? '0' + n : 'a' + n - 10);
                chars[i + 1] = (char)(n2 < 10 ? '0' + n2 : 'a' + n2 - 10);
            }

            return new string(chars);
        }

        public static string ComputeHash(byte[] bytes)
        {
            byte[] bs = _md5.ComputeHash(bytes);
            return GetHexString(bs);
        }

        public static string ComputeHash(string text)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            return ComputeHash(bytes);
        }

        public static string ComputeHash(Stream sm)
        {
            byte[] bs = _md5.ComputeHash(sm);
            return GetHexString(bs);
        }

        public static string ComputeFileHash(string filename)
        {
            // Any failure to open or read the file is logged and turns into an empty string rather
            // than an exception.
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    int len = (int)fs.Length;
                    byte[] bytes = new byte[len];

                    fs.Read(bytes, 0, len);

                    return ComputeHash(bytes);
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
            }

            return string.Empty;
        }
    }
}
