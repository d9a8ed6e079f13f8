using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public class RaportMagazynowy_Std3_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Refers to the nested PozycjaRaportu below, since a nested type takes precedence over any
        /// same-named type elsewhere.
        /// </summary>
        List<PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn RaportMagazynowy_Std3_Okno_NazwaTowaru;
        private GridColumn RaportMagazynowy_Std3_Okno_StanPoczatkowy;
        private GridColumn RaportMagazynowy_Std3_Okno_Przyjeto;
        private GridColumn RaportMagazynowy_Std3_Okno_WartoscPrzyjecia;
        private GridColumn RaportMagazynowy_Std3_Okno_Wydano;
        private GridColumn RaportMagazynowy_Std3_Okno_StanMagazynowy;
        private GridColumn RaportMagazynowy_Std3_Okno_Grupa;
        private GridColumn RaportMagazynowy_Std3_Okno_KodOdpadu;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuUstawienia_ResetujListe;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuDrukuj_Podglad;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        private BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private BarSubItem MenuEksportuj;
        private GridColumn colPrzyjeto_PW;
        private GridColumn colWartoscPrzyjecia_PW;
        private GridColumn colWydano_RW;
        private GridColumn colWartoscWydania_RW;

        /// <summary>
        /// Private nested type, separate from Allemex.Dodatki.PozycjaRaportu used by the
        /// average-price window despite the shared name.
        /// </summary>
        private class PozycjaRaportu
        {
            /// <summary>
            /// Every field starts at zero or an empty string, so a new row can be summed into at
            /// once and its text columns never read back as null unless a caller sets null.
            /// </summary>
            string _NazwaTowaru = "";
            string _KodOdpadu = "";
            /// <summary>
            /// Quantities and values use decimal so sums of base-10 amounts add up exactly, without
            /// binary floating-point rounding.
            /// </summary>
            decimal _StanPoczatkowy = 0m;
            decimal _WartoscStanuPoczatkowego = 0m;
            string _Grupa = "";
            decimal _Przyjeto = 0m;
            decimal _WartoscPrzyjecia = 0m;
            decimal _Wydano = 0m;
            decimal _WartoscWydania = 0m;
            decimal _Przyjeto_PW = 0m;
            decimal _WartoscPrzyjecia_PW = 0m;
            decimal _Wydano_RW = 0m;
            decimal _WartoscWydania_RW = 0m;
            decimal _Stan = 0m;
            decimal _WartoscStanu = 0m;
            string _Jednostka = "";

            /// <summary>
            /// The grid binds through public properties, not fields, so these accessors must stay
            /// even though they only wrap the fields.
            /// </summary>
            public string NazwaTowaru
            {
                get { return _NazwaTowaru; }
                set { _NazwaTowaru = value; }
            }

            public string KodOdpadu
            {
                get { return _KodOdpadu; }
                set { _KodOdpadu = value; }
            }

            public decimal StanPoczatkowy
            {
                get { return _StanPoczatkowy; }
                set { _StanPoczatkowy = value; }
            }

            public decimal WartoscStanuPoczatkowego
            {
                get { return _WartoscStanuPoczatkowego; }
                set { _WartoscStanuPoczatkowego = value; }
            }

            public string Grupa
            {
                get { return _Grupa; }
                set { _Grupa = value; }
            }

            public decimal Przyjeto
            {
                get { return _Przyjeto; }
                set { _Przyjeto = value; }
            }

            public decimal WartoscPrzyjecia
            {
                get { return _WartoscPrzyjecia; }
                set { _WartoscPrzyjecia = value; }
            }

            public decimal Wydano
            {
                get { return _Wydano; }
                set { _Wydano = value; }
            }

            public decimal WartoscWydania
            {
                get { return _WartoscWydania; }
                set { _WartoscWydania = value; }
            }

            public decimal Przyjeto_PW
            {
                get { return _Przyjeto_PW; }
                set { _Przyjeto_PW = value; }
            }

            public decimal WartoscPrzyjecia_PW
            {
                get { return _WartoscPrzyjecia_PW; }
                set { _WartoscPrzyjecia_PW = value; }
            }

            public decimal Wydano_RW
            {
                get { return _Wydano_RW; }
                set { _Wydano_RW = value; }
            }

            public decimal WartoscWydania_RW
            {
                get { return _WartoscWydania_RW; }
                set { _WartoscWydania_RW = value; }
            }

            public decimal Stan
            {
                get { return _Stan; }
                set { _Stan = value; }
            }

            public decimal WartoscStanu
            {
                get { return _WartoscStanu; }
                set { _WartoscStanu = value; }
            }

            public string Jednostka
            {
                get { return _Jednostka; }
                set { _Jednostka = value; }
            }
        }

        public RaportMagazynowy_Std3_Okno()
        {

        }

        PozycjaRaportu Znajdz(string Nazwa, string KodOdpadu, string Jednostka)
        {
            return null;
        }

        void GenerujRaport()
        {

        }

        private void RaportMagazynowy_Std3_Okno_Load(object sender, EventArgs e)
        {

        }

        private void RaportMagazynowy_Std3_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void MenuUstawienia_ResetujListe_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// disposing is false when called from the finalizer; other managed objects may already be
        /// finalized then, so components are released only on the true path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null when the designer created nothing that needs it, hence the
                // check.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs last so the form's own controls and window handle are released
            // after its components.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
    }
}
