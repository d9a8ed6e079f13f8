using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Odpady;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit.API.Native;

namespace Allemex.Raporty // Ochrona_Środowiska
{
    public partial class Raport_KEO_Sprzet : DevExpress.XtraEditors.XtraForm
    {
        public List<PozycjaRaportu> Raport;
        private bool ZapiszUstawieniaListy;
        /// <summary>
        /// Must be set before the form is shown, because Load reads it to build the caption and
        /// would throw on null.
        /// </summary>
        public xKEO KEO { get; set; }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn Przyjeto;
        private DevExpress.XtraGrid.Columns.GridColumn WydanoKPO;
        private DevExpress.XtraGrid.Columns.GridColumn WydanoWKPO;
        private DevExpress.XtraGrid.Columns.GridColumn Grupa;
        private DevExpress.XtraGrid.Columns.GridColumn Rodzaj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzywrocUstawieniaWidokuListy;

        public Raport_KEO_Sprzet()
        {
            InitializeComponent();
        }

        public class PozycjaRaportu
        {
            public string NumerGrupy { get; set; }

            public string NazwaGrupy { get; set; }

            public string NumerRodzaju { get; set; }

            public string NazwaRodzaju { get; set; }

            /// <summary>
            /// Amount received, shown alongside the two issued amounts below so the card balances
            /// received against issued.
            /// </summary>
            public decimal Przyjeto { get; set; }

            public decimal WydanoKPO { get; set; }

            public decimal WydanoWKPO { get; set; }

            /// <summary>
            /// Display text for grouping, for example "15 01" and "Packaging" give "15 01 -
            /// Packaging". A null part becomes an empty string, leaving " - Packaging".
            /// </summary>
            public string Grupa
            {
                get
                {
                    return NumerGrupy + " - " + NazwaGrupy;
                }
            }

            /// <summary>
            /// Built the same way as Grupa, for example "15 01 01" and "Paper" give "15 01 01 -
            /// Paper".
            /// </summary>
            public string Rodzaj
            {
                get
                {
                    return NumerRodzaju + " - " + NazwaRodzaju;
                }
            }
        }

        #region "Metody przydatne"

        /// <summary>
        /// The key is the group number plus the type number. Names are not compared, so two rows
        /// with the same numbers but different names are treated as one. Returns null when nothing
        /// matches.
        /// </summary>
        private PozycjaRaportu Znajdz(string NumerGrupy, string NumerRodzaju)
        {
            return Raport.Find(p =>
            	p.NumerGrupy == NumerGrupy &&
            	p.NumerRodzaju == NumerRodzaju);
        }

        #endregion
        #region "Zdarzenia inne"

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region "Eksportowanie"

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region "Drukowanie"

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion
        #region "Zdarzenia okna"

        private void Raport_KEO_Sprzet_Load(object sender, EventArgs e)
        {
            // The caption names the register card that the rows belong to.
            this.Text = "Karta ewidencji odpadów: " + KEO.NazwaWl();
        }

        /// <summary>
        /// As in the other report windows, the grid layout is saved only when the restore menu item
        /// has been used in this session.
        /// </summary>
        private void Raport_KEO_Sprzet_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ZapiszUstawieniaListy)
            {
                Super.ZapiszUstawieniaWidokuListy_GridView(WidokListy);
            }
        }

        #endregion
        #region "Zdarzenia okna"

        private void MenuSpecjalne_PrzywrocUstawieniaWidokuListy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only marks the layout for saving. The actual write happens in FormClosing.
            ZapiszUstawieniaListy = true;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
