using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The waste module's helpers for document numbers and messages (other files add theirs:
    /// partial).
    /// </summary>
    public static partial class Modul_Odpady
    {
        /// <summary>
        /// Finds the first run of digits in a document number: "ZAM/000/2024" gives seria "ZAM/",
        /// cyfry_pos 4 and cyfry_ilosc (and miejsca) 3. A number without digits gives 0 for all
        /// three and the whole number as seria.
        /// </summary>
        public static void AnalizujNumer(string numer, out string seria, out int miejsca, out int cyfry_pos, out int cyfry_ilosc)
        {
            numer = numer ?? "";
            cyfry_pos = 0;
            cyfry_ilosc = 0;
            int i = 0;
            while (i < numer.Length && !char.IsDigit(numer[i])) i++;
            if (i < numer.Length)
            {
                cyfry_pos = i;
                while (i < numer.Length && char.IsDigit(numer[i])) i++;
                cyfry_ilosc = i - cyfry_pos;
            }
            seria = cyfry_ilosc == 0 ? numer : numer.Substring(0, cyfry_pos);
            miejsca = cyfry_ilosc;
        }

        /// <summary>Shows a problem to the user with an OK button.</summary>
        public static void Komunikat_OK_Problem(string tresc)
        {
            XtraMessageBox.Show(tresc, "Problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
