using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using StarDP8340;
using ElzabSoftOmega;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace Allemex.Raporty // Fakturowanie
{
    public partial class Raport_DW_UKS_Pozycje_Cena : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public so a caller can supply or read the rows. Znajdz throws if this is still null.
        /// </summary>
        public List<PozycjaRaportu> Raport;
        private bool ZapiszUstawieniaListy;

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn KodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn CenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn Ilosc;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzywrocUstawieniaListy;

        public Raport_DW_UKS_Pozycje_Cena()
        {
            InitializeComponent();
        }

        public class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }

            public string KodOdpadu { get; set; }

            public string RodzajOdpadu { get; set; }

            /// <summary>
            /// Part of the row key in Znajdz, so changing this on an existing row can make it
            /// collide with another row.
            /// </summary>
            public decimal CenaNetto { get; set; }

            public decimal Ilosc { get; set; }

            public decimal WartoscNetto { get; set; }
        }

        #region "Metody przydatne"

        /// <summary>
        /// Finds the row for one product, waste code and net price. The price is part of the key,
        /// so one product sold at two prices gets two rows. Returns null when nothing matches.
        /// </summary>
        private PozycjaRaportu Znajdz(string NazwaTowaru, string KodOdpadu, decimal CenaNetto)
        {
            // Decimal equality ignores trailing zeros, so 12.50 and 12.5 land in the same row.
            // Strings are compared ordinally and case-sensitively.
            return Raport.Find ( p => 
            p.NazwaTowaru == NazwaTowaru &&
            p.KodOdpadu == KodOdpadu &&
            p.CenaNetto == CenaNetto );
        }

        #endregion

        #region "Zdarzenia ładowania formularza"

        private void Raport_DW_UKS_Pozycje_Cena_Load ( object sender , EventArgs e )
        {
            // The window caption comes from the company's long name rather than from a report
            // title.
            this.Text = NORVOVIK.Opisy.NazwaDlugaFirmy.Podstawowa;
        }

        #endregion
        #region "Zdarzenia inne"

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Order matters: the saved view layout is restored first and the basic configuration
            // is applied after it, so the basic settings win over anything the saved layout set.
            Super.PrzywrocUstawieniaWidokuListy_GridView(WidokListy);
            Super.PodstawowaKonfiguracjaWidokuListy_GridView(WidokListy);
        }

        #endregion

        #region "Drukowanie"

        private void MenuDrukuj_PodgladWydruku_ItemClick ( object sender , ItemClickEventArgs e )
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick ( object sender , ItemClickEventArgs e )
        {
        }

        #endregion


        #region "Zdarzenia okna"

        /// <summary>
        /// The list layout is written back only after the user has chosen the restore-settings menu
        /// item. Otherwise any column changes made in this session are thrown away on close.
        /// </summary>
        private void Raport_DW_UKS_Pozycje_Cena_FormClosing ( object sender , FormClosingEventArgs e )
        {
            if ( ZapiszUstawieniaListy )
            {
                Super.ZapiszUstawieniaWidokuListy_GridView(WidokListy);
            }
        }

        private void MenuSpecjalne_PrzywrocUstawieniaListy_ItemClick ( object sender , ItemClickEventArgs e )
        {
            // Only sets a flag. The layout itself is saved when the form closes.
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
