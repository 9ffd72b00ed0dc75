/*
 * Static helpers that split a string on a whole-string delimiter and produce SHA-1 (20-byte) or
 * MD5 (16-byte) digests of a string's UTF-8 bytes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace IxveNix.Common
{
    /// <summary>
    /// 문자열 분리와 쿠키 해시/키 생성
    /// </summary>
    public class Util
    {
        public static string[] Split(string value, string delimiter)
        {
            // StringSplitOptions.None keeps empty pieces: "a,,b" split on "," gives three parts,
            // and the middle one is empty.
            return value.Split(new[] { delimiter }, StringSplitOptions.None);
        }

        public static byte[] Str2Hash(string value)
        {
            using (var sha = SHA1.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(value));
        }

        // TripleDES 키 (16 bytes)
        public static byte[] Str2Key(string value)
        {
            using (var md5 = MD5.Create())
                return md5.ComputeHash(Encoding.UTF8.GetBytes(value));
        }
    }
}
