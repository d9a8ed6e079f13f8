/*
 * Groups static text conversions: the string-returning methods each take one string, while
 * Windows_Mazovia and Windows_Latin2_ISO return byte arrays. In the code shown every method
 * returns null for any input. A caller has to handle a null result, and for the byte-array methods
 * must not read a length from it.
 */
namespace Allemex.Dodatki
{
    public class KodowanieZnakow
    {
        #region Firebird
        public static string FirebirdWindows(string paradox_str)
        {
            return null;
        }
        #endregion

        #region Dekoduj
        public static string Dekoduj(string paradox_str)
        {
            return null;        
        }
        #endregion

        #region ParadoxWindows
        public static string ParadoxWindows(string paradox_str)
        {
            return null;
        }

        public static string ParadoxWindows_2(string tekst)
        {
            return null;
        }
        #endregion

        #region Latin2_Windows
        public static string Latin2_Windows(string paradox_str)
        {
            return null;
        }
        #endregion

        #region WAPRO_Windows
        public static string WAPRO_Windows(string paradox_str)
        {
            return null;
        }

        public static string Mazovia_Windows(string paradox_str)
        {
            return null;
        }
        #endregion
       
        #region Zamiana_Kodowania
        /// <summary>
        /// Takes and returns a string like the other string conversions, and returns null for any
        /// input.
        /// </summary>
        public static string ZmianaKodowania(string str)
        {
            return null;
        }
        #endregion

        #region Windows_Mazovia
        /// <summary>
        /// Returns null as a byte array, so code that writes the bytes out must check for null
        /// first.
        /// </summary>
        public static byte[] Windows_Mazovia(string windows_str)
        {
            return null;
        }
        #endregion

        #region Windows_Latin2
        public static byte[] Windows_Latin2_ISO(string windows_str)
        {
            return null;
        }

        public static string Windows_Latin2_DOS(string windows_str)
        {
            return null;
        }
        #endregion

        #region Windows_Mazovia_DOS
        public static string Windows_Mazovia_DOS(string windows_str)
        {
            return null;
        }
        #endregion
    }
}
