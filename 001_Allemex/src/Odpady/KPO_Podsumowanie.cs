using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The summary of KPO cards: a line per card (number, date of issue, waste code, mass) under
    /// a heading with the date of the summary, saved as PDF or as a spreadsheet.
    /// </summary>
    public static class Podsumowanie_KPO
    {
        public static void GenerujPDF(string Plik, DateTime Data, List<xKPO> Dokumenty) => Utworz(Data, Dokumenty).ExportToPdf(Plik);

        public static void GenerujExcel(string Plik, DateTime Data, List<xKPO> Dokumenty) => Utworz(Data, Dokumenty).ExportToXlsx(Plik);

        internal static XtraReport Utworz(DateTime Data, List<xKPO> Dokumenty)
        {
            var linia = new XRLabel { WidthF = 650, HeightF = 25 };
            linia.ExpressionBindings.Add(new ExpressionBinding("Text", "[Numer] + '   ' + FormatString('{0:dd.MM.yyyy}', [DataWystawienia]) + '   ' + [KodOdpadu] + '   ' + [MasaOdpadow]"));
            var szczegoly = new DetailBand { HeightF = 25 };
            szczegoly.Controls.Add(linia);
            var wydruk = new XtraReport { DisplayName = "Podsumowanie KPO " + Data.ToString("dd.MM.yyyy"), DataSource = Dokumenty };
            wydruk.Bands.AddRange(new Band[] { new ReportHeaderBand { HeightF = 30, Controls = { new XRLabel { Text = wydruk.DisplayName, WidthF = 650, HeightF = 25 } } }, szczegoly });
            return wydruk;
        }
    }

    /// <summary>Files the user chooses.</summary>
    public static class Pliki
    {
        /// <summary>
        /// The file the user chooses to save to, proposed as "Podsumowanie_KPO_" and the date; null
        /// when none is chosen.
        /// </summary>
        public static string WybierzPlikZapisu(DateTime Data, IWin32Window Wlasciciel)
        {
            using (SaveFileDialog Okno = new SaveFileDialog { FileName = "Podsumowanie_KPO_" + Data.ToString("yyyyMMdd") })
                return Okno.ShowDialog(Wlasciciel) == DialogResult.OK ? Okno.FileName : null;
        }
    }

    /// <summary>Errors shown to the user.</summary>
    public static class Bledy
    {
        public static void Pokaz(string Tresc) => PokazKomunikat(Tresc, "Błąd");

        public static void PokazKomunikat(string Tresc, string Tytul) => XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>Picks the processing report (ZPR) a KPO card of electrical equipment is printed over.</summary>
    public class SelectZPR : OknoWyboruZListy
    {
        public SelectZPR()
            : base("Wybierz raport przetwarzania", "Numer", new XPCollection<ZPR>(Session.DefaultSession).OrderBy(z => z.DataWystawienia).ToArray())
        {
        }

        /// <summary>The chosen report, or null.</summary>
        public ZPR Dokument => Lista.SelectedItem as ZPR;
    }
}
