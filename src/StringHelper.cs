/*
 * String helpers that cut text between markers or to a length, write phone numbers in a configured
 * format, and apply RSA with OAEP padding to UTF-8 text carried as Base64. EncryptRSA and
 * DecryptRSA each build a new 2048-bit provider through CreateRSA and dispose of it after one
 * call.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            // A missing start marker gives "", and so does a missing end marker; an empty start
            // matches at index 0.
            if (from < 0) return "";
            from += start.Length;
            // The end is searched for only after the start: GetBetween("+62xxxx", "", "xxx") has
            // from 0 and to 3, so it gives "+62".
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string Left(string text, int length) => text.Length <= length ? text : text.Substring(0, length);

        public static string Right(string text, int length) => text.Length <= length ? text : text.Substring(text.Length - length);

        // The local number (leading 0) written with the format's prefix; "" when it starts with none of the initials.
        public static string FormatPhone(string phone, string format, string filterInitial)
        {
            // The prefix is the format up to its first "xxx", so "+62xxxxxxxxxx" gives "+62"; a
            // format without "xxx" gives "", and a leading 0 is then simply dropped.
            string prefix = GetBetween(format, "", "xxx");
            string result = phone.StartsWith("0") ? prefix + phone.Substring(1) : phone;
            // Initials are split on commas as written, without trimming, and each is tried after
            // the prefix: "08123456" becomes "+628123456" and is kept for "81", while "02123456"
            // becomes "+622123456" and returns "".
            if (!string.IsNullOrEmpty(filterInitial) && !filterInitial.Split(",", StringSplitOptions.None).Any(initial => result.StartsWith(prefix + initial)))
                return "";
            return result;
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = CreateRSA(key))
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = CreateRSA(key))
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        // An empty key means the program's own key pair, made once and kept beside the user's settings.
        private static RSACryptoServiceProvider CreateRSA(string key)
        {
            var rsa = new RSACryptoServiceProvider(2048);
            if (string.IsNullOrEmpty(key))
            {
                string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Obsalin", "key.xml");
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    // The private part is written too, so the same file also serves decryption.
                    File.WriteAllText(file, rsa.ToXmlString(true));
                }
                key = File.ReadAllText(file);
            }
            rsa.FromXmlString(key);
            return rsa;
        }
    }
}
