using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.ViewModel
{
    /// <summary>
    /// The printout of a waste transfer protocol as the waste register (BDO) keeps it, found by the
    /// document's register identifier.
    /// </summary>
    public class TworegisterReportDataViewModel
    {
        readonly string uuid;

        public TworegisterReportDataViewModel(string UUID)
        {
            uuid = UUID;
        }

        /// <summary>
        /// Asks the register for the printout with the default branch's access token; a PDF it returns
        /// is saved in the temporary folder and opened (Podglad) or sent to the default printer. When
        /// the register gives no printout the user is told why.
        /// </summary>
        public void ExportToDocument(bool Podglad)
        {
            var oddzial = Sesja.SerwisKontrahenci.PobierzOddzial_Domyslny();
            var wynik = Allemex.Dodatki.BDO.BDO_Klient.KPO_PobierzWydruk(oddzial?.BDO_TokenDostepowy, uuid, false);
            byte[] pdf = wynik?.Dane as byte[];
            if (wynik == null || !wynik.Powodzenie || pdf == null)
            {
                XtraMessageBox.Show("Rejestr BDO nie zwrócił wydruku dokumentu " + uuid + (string.IsNullOrEmpty(wynik?.Komunikat) ? "." : ": " + wynik.Komunikat), "Wydruk", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string plik = Path.Combine(Path.GetTempPath(), "KPO_" + uuid + ".pdf");
            File.WriteAllBytes(plik, pdf);
            Process.Start(new ProcessStartInfo(plik) { UseShellExecute = true, Verb = Podglad ? "open" : "print" });
        }
    }
}
