using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Raporty
{
    public class Raporty_PZOdpady_Pozycje : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A grid row for one goods-receipt line grouped by client and item. Quantity and net value
        /// are totals across the merged receipts.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Kontrahent { get; set; }
            public string NIP { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }
            public decimal IloscTowaru { get; set; }
            public decimal WartoscNetto { get; set; }
            public string GrupaTowaru{ get; set; }
            public int SposobPlatnosci { get; set; }
            /// <summary>
            /// Only the value 1 maps to "gotówka"; every other value, including 0 and any code not
            /// listed, falls through to "konto Kontrahenta".
            /// </summary>
            public string SposobPlatnosci_Opis { get { return SposobPlatnosci == 1 ? "gotówka" : "konto Kontrahenta"; } }
        };

        /// <summary>
        /// Holds the grouped rows bound to the grid; it is rebuilt on each refresh.
        /// </summary>
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn GrupaTowaru;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;

        public Raporty_PZOdpady_Pozycje()
        {












        }

        /// <summary>
        /// Looks up a report line by client name, item name and waste code. Payment method and
        /// value are not part of the key.
        /// </summary>
        PozycjaRaportu Znajdz(string NazwaKontrahenta, string NazwaTowaru, string KodOdpadu)
        {




            // As shown, this always returns null, so every caller has to treat the result as "no
            // line yet" and be ready for null.
            return null;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {










        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {





        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components can be null if the designer registered no components, so it is disposed
            // only when both conditions hold.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, after this form's own components.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
