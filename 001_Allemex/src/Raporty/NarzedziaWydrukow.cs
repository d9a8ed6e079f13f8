using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Raporty
{
    /// <summary>Picking the file a report is exported to.</summary>
    public static class SelectCs
    {
        public enum TypPliku { Plik_XLS, Plik_XLSX, Plik_PDF, Plik_DOC, Plik_DOCX }

        /// <summary>The file of the kind Typ the user names in Katalog; an empty text when the dialog is cancelled.</summary>
        public static string WybierzPlik(IWin32Window Okno, string Katalog, TypPliku Typ)
        {
            string Rozszerzenie = Typ.ToString().Substring("Plik_".Length).ToLowerInvariant();
            using (var Dialog = new SaveFileDialog())
            {
                Dialog.InitialDirectory = Katalog;
                Dialog.DefaultExt = Rozszerzenie;
                Dialog.Filter = "Plik " + Rozszerzenie.ToUpperInvariant() + " (*." + Rozszerzenie + ")|*." + Rozszerzenie;
                return Dialog.ShowDialog(Okno) == DialogResult.OK ? Dialog.FileName : "";
            }
        }
    }

    /// <summary>Settings the report printouts share.</summary>
    public static class Polecenia_dodatkowe
    {
        /// <summary>The folder the reports are exported to (the reports' folder of the result window).</summary>
        public static string KatalogRAPORTU => Raport_Wynik.Sciezka;

        /// <summary>A page label for the next printout only; empty for the printouts' own.</summary>
        public static string NumerStrony { get; set; } = "";
    }

    /// <summary>The company's data the printouts' footers show.</summary>
    public static class Dane_dodatkowe
    {
        /// <summary>
        /// The company's street, postcode and town, and phone, from its stamp (empty texts when the
        /// program keeps no stamp); the program prints no advertising lines, so their count is 0.
        /// </summary>
        public static void PobierzDaneZarzadu_2(out string Ulica, out string Miejscowosc, out string TelefonFaks, out int IleWierszyReklam)
        {
            var Pieczatka = Allemex.Ustawienia.xPieczatka.Pobierz(DevExpress.Xpo.XpoDefault.Session);
            Ulica = Pieczatka?.PelnaUlica ?? "";
            Miejscowosc = Pieczatka == null ? "" : (Pieczatka.KodPocztowy + " " + Pieczatka.Miasto).Trim();
            TelefonFaks = Pieczatka == null || string.IsNullOrEmpty(Pieczatka.Telefon) ? "" : "tel. " + Pieczatka.Telefon;
            IleWierszyReklam = 0;
        }
    }

    /// <summary>Lines drawn on the printouts.</summary>
    public static class Rysunki
    {
        /// <summary>Makes the control a dashed horizontal rule across its top edge.</summary>
        public static void LomanaPozioma(XRControl Kontrolka)
        {
            Kontrolka.Borders = BorderSide.Top;
            Kontrolka.BorderDashStyle = BorderDashStyle.Dash;
        }
    }

    public static partial class Funkcje
    {
        /// <summary>Where a page-number field of a printout puts the page's number.</summary>
        public static string NumerStrony => "{0}";
    }
}
