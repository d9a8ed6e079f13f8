using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex;
using DevExpress.XtraScheduler;
using Allemex.BazyDanych;
using DevExpress.Utils;
using System.Data.OleDb;
using DevExpress.Pdf.Native;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;

namespace Allemex.Raporty
{
    public partial class PPS_2_PozycjeDokumentow_Przestawna : XtraForm
    {
        public PPS_2_PozycjeDokumentow_Przestawna()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One row of the pivot source. Pivot fields bind to these properties by FieldName, so
        /// renaming a property silently empties its field. Ulica and Komentarz have no pivot field,
        /// and GrupaTowaru binds to the bottom-area field.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Handlowiec { get; set; }
            public string Numer { get; set; }
            public string Kontrahent { get; set; }
            public string Kontrahent_Zbiorka { get; set; }
            public string Miasto_Zbiorka { get; set; }
            public string Oddzial { get; set; }
            public string NumerZlecenia { get; set; }
            public int Miesiac { get; set; }
            public int Rok { get; set; }
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            public string NumerGrupy { get; set; }
            public string NumerRodzaju { get; set; }
            public string Transportujacy { get; set; }
            public string GrupaKontrahenta { get; set; }
            public string Miasto { get; set; }
            public string Ulica { get; set; }
            public DateTime DataOdbioru { get; set; }
            public decimal Ilosc { get; set; }
            public string GrupaTowaru { get; set; }
            public string Komentarz { get; set; }

        }

        /// <summary>
        /// The backing list for the pivot grid. It is kept as a field so the grid can keep a
        /// reference to the same instance between refreshes.
        /// </summary>
        List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        private void PPS_2_PozycjeDokumentow_Przestawna_Load(object sender, EventArgs e)
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        private void Lista_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

    }
}
