using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;

namespace Allemex.Kasa
{
    /// <summary>The kinds of file a cash printout can be saved as.</summary>
    public enum TypPlikuWyjsciowego
    {
        Pdf,
        Rtf,
        Docx,
        Xlsx,
        Mht,
        Html,
        TiffFax
    }

    /// <summary>The kinds of saved file a viewer is opened for.</summary>
    public enum TypPliku
    {
        Pdf,
        Word,
        Excel,
        Html,
        Tiff
    }
}

namespace Allemex.Kasa.Raporty
{
    /// <summary>
    /// The cash voucher printout: one voucher after another (number, date, contractor, title,
    /// amount), and its saving to the chosen kind of file.
    /// </summary>
    public class Raport_KwitKasowy : XtraReport
    {
        /// <summary>The contractor as the printouts name him: his short name, or his name where the short one is empty.</summary>
        internal static string Kontrahent(DokumentKasowy Dokument)
        {
            var Kontrahent = Dokument?.Kontrahent;
            return Kontrahent == null ? "" : string.IsNullOrEmpty(Kontrahent.NazwaSkrocona) ? Kontrahent.Nazwa : Kontrahent.NazwaSkrocona;
        }

        public Raport_KwitKasowy(List<DokumentKasowy> Dokumenty)
        {
            DataSource = Dokumenty;
            var szczegoly = new DetailBand();
            int gora = 0;
            foreach (var (Pole, Format) in new[] { ("[Numer]", null), ("[DataWystawienia]", "{0:d}"), ("", null), ("[Tytulem]", null), ("[Kwota]", "{0:n2}") })
            {
                var etykieta = new XRLabel { Top = gora, TextFormatString = Format };
                if (Pole.Length > 0)
                    etykieta.ExpressionBindings.Add(new ExpressionBinding("Text", Pole));
                else
                    etykieta.BeforePrint += (s, e) => etykieta.Text = Kontrahent(GetCurrentRow() as DokumentKasowy);
                szczegoly.Controls.Add(etykieta);
                gora += 25;
            }
            Bands.Add(szczegoly);
        }

        /// <summary>Saves the printout; true when saved. Otworz opens the saved file.</summary>
        private static bool Zapisz(XtraReport Raport, string Sciezka, bool Otworz, Action<XtraReport> Eksport)
        {
            try
            {
                Eksport(Raport);
            }
            catch (Exception wyjatek)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Nie zapisano wydruku w pliku " + Sciezka + ".\n" + wyjatek.Message, "Zapis wydruku");
                return false;
            }
            if (Otworz)
                System.Diagnostics.Process.Start(Sciezka);
            return true;
        }

        public static bool Zapisz_Do_Pdf(XtraReport Raport, string Sciezka, bool Otworz)
        {
            return Zapisz(Raport, Sciezka, Otworz, r => r.ExportToPdf(Sciezka));
        }

        /// <summary>RTF, or DOCX when Docx is set.</summary>
        public static bool Zapisz_Do_Word(XtraReport Raport, string Sciezka, bool Otworz, bool Docx = false)
        {
            return Zapisz(Raport, Sciezka, Otworz, r => { if (Docx) r.ExportToDocx(Sciezka); else r.ExportToRtf(Sciezka); });
        }

        public static bool Zapisz_Do_Excel(XtraReport Raport, string Sciezka, bool Otworz, DevExpress.Export.ExportType Rodzaj)
        {
            return Zapisz(Raport, Sciezka, Otworz, r => r.ExportToXlsx(Sciezka, new DevExpress.XtraPrinting.XlsxExportOptions { ExportType = Rodzaj }));
        }

        public static bool Zapisz_Do_Html(XtraReport Raport, string Sciezka, bool Otworz, DevExpress.XtraPrinting.HtmlExportMode Tryb)
        {
            return Zapisz(Raport, Sciezka, Otworz, r => r.ExportToHtml(Sciezka, new DevExpress.XtraPrinting.HtmlExportOptions { ExportMode = Tryb }));
        }

        /// <summary>A TIFF image, as a fax takes it.</summary>
        public static bool Zapisz_Do_TiffFax(XtraReport Raport, string Sciezka, bool Otworz)
        {
            return Zapisz(Raport, Sciezka, Otworz, r => r.ExportToImage(Sciezka, new DevExpress.XtraPrinting.ImageExportOptions(System.Drawing.Imaging.ImageFormat.Tiff)));
        }
    }

    /// <summary>
    /// The register of cash vouchers for a period: its title with the period and a line per
    /// voucher (number, date, contractor, title, amount).
    /// </summary>
    public class Raport_RejestrKW : XtraReport
    {
        public Raport_RejestrKW(List<DokumentKasowy> Dokumenty, DateTime DataOd, DateTime DataDo)
        {
            DataSource = Dokumenty;
            var naglowek = new ReportHeaderBand();
            naglowek.Controls.Add(new XRLabel { Text = "Rejestr dowodów KW " + DataOd.ToShortDateString() + " - " + DataDo.ToShortDateString() });
            var wiersz = new XRLabel();
            // What a voucher lacks (a number, a contractor) is left empty; the rest of its line stays.
            wiersz.BeforePrint += (s, e) =>
            {
                var d = (DokumentKasowy)GetCurrentRow();
                wiersz.Text = string.Join("  ", d.Numer, d.DataWystawienia.ToShortDateString(), Raport_KwitKasowy.Kontrahent(d), d.Tytulem, d.Kwota.ToString("n2"));
            };
            var szczegoly = new DetailBand();
            szczegoly.Controls.Add(wiersz);
            Bands.AddRange(new Band[] { naglowek, szczegoly });
        }
    }
}
