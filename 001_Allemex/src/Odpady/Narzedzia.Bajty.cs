using System;

namespace Allemex.Narzedzia
{
    /// <summary>Bytes written as text.</summary>
    public static class Bajty
    {
        /// <summary>The bytes as hexadecimal digits, two per byte, e.g. { 0x50, 0x4B } gives "504B".</summary>
        public static string ByteArrayToString(this byte[] Dane)
        {
            return BitConverter.ToString(Dane).Replace("-", "");
        }
    }
}
