/*
 * Shows a read-only grid of OdbiorNieczystosciCieklych records loaded through an XPO collection,
 * with toolbar actions to refresh, add, change and delete records, print the grid and export it.
 * The constructor binds the collection to the grid after the designer has built the controls. Each
 * record action goes through the shared helpers in Allemex.DemontazPojazdow.Szablony.Okienka,
 * which receive the collection's session and the toolbar buttons. A double-click on a row takes
 * the same path as the Change button.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using System.Net.Configuration;
using Microsoft.Win32;
using System.Data.Odbc;
using System.IO.Pipes;
using ElzabSoftOmega;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports;
using DevExpress.Xpo.DB;
using System.Resources;
using System.Drawing.Imaging;

namespace Allemex.Odpady
{
    public partial class OdbiorNieczystosciCieklych_Lista : XtraForm
    {
        #region Konstruktor i destruktor

        public OdbiorNieczystosciCieklych_Lista()
        {
            InitializeComponent();
            // The list reads the collections of liquid waste from the program's data.
            Dane.ObjectType = typeof(OdbiorNieczystosciCieklych);
            // InitializeComponent leaves Dane with loading switched off. The object type is set
            // before loading is turned back on, so the collection is never asked to load without
            // knowing which persistent class it holds. Only after that is it bound to the grid.
            Dane.LoadingEnabled = true;
            Lista.DataSource = Dane;
        }

        #endregion

        #region Definicje przycisków

        void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.DemontazPojazdow.Szablony.Okienka.OdswiezForm(Dane, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, null, null, null, null, WidokListy);
        }

        void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No editor window exists for a collection: the dictionaries' edit window edits it.
            Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, typeof(OdbiorNieczystosciCieklych), Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
            // Refreshes the list by reusing the Refresh button's handler once the edit call
            // returns; the Change handler does not do this.
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, WidokListy, typeof(OdbiorNieczystosciCieklych), Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, null);
        }

        void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.DemontazPojazdow.Szablony.Okienka.UsunObiekt(Dane.Session, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, null);
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Routes a row double-click through the Change handler. That handler reads neither
            // argument, so an ItemClickEventArgs with a null link is enough.
            PrzyciskModyfikuj_ItemClick(PrzyciskModyfikuj, new ItemClickEventArgs(PrzyciskModyfikuj, null));
        }

        #endregion

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.ShowPrintPreview();
        }

        /// <summary>
        /// The three export handlers differ only in the extension string passed with the grid to
        /// MyFunkcje.DialogZapisz.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyFunkcje.DialogZapisz(Lista, ".xls");
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyFunkcje.DialogZapisz(Lista, ".xlsx");
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            MyFunkcje.DialogZapisz(Lista, ".pdf");
        }
    }
}
