using System;
using System.Text;

namespace common
{
    /// <summary>
    /// Text helpers. The project stores the address texts as Base64 of their UTF-8 bytes.
    /// </summary>
    public static class Common
    {
        private static readonly Encoding strictUtf8 = new UTF8Encoding(false, true);

        public static string toBase64(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        /// <summary>
        /// Never throws: "" (or null) gives "", and a text that is not Base64 of UTF-8 bytes (plain
        /// text from older files) comes back unchanged.
        /// </summary>
        public static string fromBase64(string b64)
        {
            if (string.IsNullOrEmpty(b64))
            {
                return "";
            }
            try
            {
                return strictUtf8.GetString(Convert.FromBase64String(b64));
            }
            catch (Exception)
            {
                return b64;
            }
        }
    }
}
