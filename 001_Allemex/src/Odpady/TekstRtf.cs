using System;
using System.IO;
using System.Text;

namespace Allemex.Odpady
{
    /// <summary>Texts put into rich-text boxes.</summary>
    public static class TekstRtf
    {
        /// <summary>
        /// The text preceded by the picture of the given image file as a rich-text picture group;
        /// without the file, the text alone.
        /// </summary>
        public static string rtfOfImage(this string Tekst, string Obraz)
        {
            if (!File.Exists(Obraz))
                return Tekst;
            StringBuilder Rtf = new StringBuilder(@"{\pict\pngblip ");
            foreach (byte Bajt in File.ReadAllBytes(Obraz))
                Rtf.Append(Bajt.ToString("x2"));
            return Rtf.Append("}").Append(Tekst).ToString();
        }
    }
}
