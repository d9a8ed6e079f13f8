/*
 * Shows VAT RR documents in one grid bound to an XPCollection of VATRR, with WidokListy as the
 * main view of document columns and WidokListyPozycji as a second view of item columns registered
 * on the same grid. The toolbar handlers read the selection from WidokListyPozycji and refresh it
 * through Odswiez, passing the active Id of whichever view their local variable names. Issuing and
 * modifying open modal fDialog<VATRR> editors, while deleting sends SQL to the file at
 * Program.ŚcieżkaBazyDanychMagazynu that removes an item row and its parent VATRR row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Allemex.Faktury
{
    public class ListaFVATRR_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid data source, typed to VATRR in InitializeComponent.
        /// </summary>
        private DevExpress.Xpo.XPCollection lista_obiektow;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWystawDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujDokument;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsunDokument;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// Item-column view; the toolbar handlers below select from it and refresh it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListyPozycji;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colJM;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscStawkiVat;
        /// <summary>
        /// Main view with document columns; refresh and issue pass its active Id to the item view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaDataSprzedazy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaNabywca;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaWartoscVAT;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn ListaFVAT_KolumnaKwotaRozliczona;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListaFVATRR_Okno()
            => InitializeComponent();

        // Publiczne metody:
        #region Publiczne metody.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Otworz()
            => Show();
        #endregion

        // Paski narzędzi:
        #region Paski narzędzi.

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Id passed to Odswiez comes from the main view WidokListy, while the refresh
            // itself runs on WidokListyPozycji.
            GridView widok = WidokListy;
            WidokListyPozycji.Odswiez(widok.PobierzAktywny_ID());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ZnajdzWiersz(int id_dokumentu)
        {
            // Linear scan treating 0 to RowCount-1 as row handles; the first row whose "Id" cell
            // equals id_dokumentu wins, e.g. Ids 5, 9, 12 and id 9 give 1, while id 4 gives -1.
            for (int i = 0; i < WidokListyPozycji.RowCount; i++)
            {
                // Convert.ToInt32 turns a null cell into 0, so such a row matches id 0.
                var id_dokumentu_aktualny = Convert.ToInt32(WidokListyPozycji.GetRowCellValue(i, "Id"));
                if (id_dokumentu_aktualny == id_dokumentu) return i;
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskWystawDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DialogOkno_VATRR_WystawNowy main = new DialogOkno_VATRR_WystawNowy())
            {
                fDialog<VATRR> f = new fDialog<VATRR>(main, "Wystaw dokument RR:", true);
                // Wystaw mode; the dialog result is not checked, so the view below is refreshed
                // after a cancel as well.
                f.ZapiszObiektTryb = fDialog<VATRR>.Tryb.Wystaw;
                f.ShowDialog();

                GridView widok = WidokListy;
                WidokListyPozycji.Odswiez(widok.PobierzAktywny_ID());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskModyfikujDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.WidokListyPozycji.SelectedRowsCount == 1)
            {
                // Here the local view is WidokListyPozycji itself, so the refresh below passes its
                // own active Id.
                GridView widok = WidokListyPozycji;
                var rekord = WidokListyPozycji.PobierzObiektDanychZaznaczonegoWiersza() as VATRRDokument;

                // The VATRR is looked up by query text on the Id of the selected item's VATRR and
                // handed to the editor as its model.
                var model = Komendy.PobierzWpis
                <VATRR>($"from VATRR where Id = {rekord.VATRR.Id}");

                using (DialogOkno_VATRR_ModyfikujUstawienia main = new DialogOkno_VATRR_ModyfikujUstawienia())
                {
                    fDialog<VATRR> f = new fDialog<VATRR>(main, "Modyfikuj dokument VAT RR:", true);
                    f.ZapiszObiektTryb = fDialog<VATRR>.Tryb.Modyfikuj;
                    f.xModel = model;

                    f.ShowDialog();

                    // The row position is found before the refresh and reapplied after it, only
                    // when a row with that Id existed.
                    int wybranyIndeks = ZnajdzWiersz(model.Id);
                    WidokListyPozycji.Odswiez(widok.PobierzAktywny_ID());
                    if (wybranyIndeks >= 0) WidokListyPozycji.FocusedRowHandle = wybranyIndeks;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskUsunDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.WidokListyPozycji.SelectedRowsCount == 1)
            {
                GridView widok = WidokListyPozycji;
                var rekord = WidokListyPozycji.PobierzObiektDanychZaznaczonegoWiersza() as VATRRDokument;

                // Nothing is deleted unless the user answers Yes.
                if (XtraMessageBox.Show("Czy usunąć wybrany dokument RR ?", "Informacja",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // One command text wraps both deletes between BEGIN TRANSACTION and COMMIT,
                    // removing the item row by its own Oid and then its parent VATRR row by the
                    // parent's Oid; the return value is not checked.
                    Komendy.DoDarSQLite(Program.ŚcieżkaBazyDanychMagazynu,
                        $"BEGIN TRANSACTION; " +
                        $"DELETE FROM ObiektyDB_VATRRD WHERE Oid = {rekord.Oid}; " +
                        $"DELETE FROM ObiektyDB_VATRR WHERE Oid = {rekord.VATRR.Oid}; " +
                        $"COMMIT");

                    WidokListyPozycji.Odswiez(widok.PobierzAktywny_ID());
                }
            }
        }

        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ListaFVATRR_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers both views on Lista with WidokListy as MainView, makes both read-only with no
        /// group panel, and wires the four toolbar buttons and the Load handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lista_obiektow = new DevExpress.Xpo.XPCollection(this.components);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskWystawDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikujDokument = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsunDokument = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListyPozycji = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscStawkiVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaFVAT_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaDataSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaNabywca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaKwotaRozliczona = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lista_obiektow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyPozycji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            //
            // lista_obiektow
            //
            this.lista_obiektow.ObjectType = typeof(VATRR);
            //
            // PaskiNarzedzi
            //
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PrzyciskOdswiez,
            this.PrzyciskWystawDokument,
            this.PrzyciskModyfikujDokument,
            this.PrzyciskUsunDokument});
            this.PaskiNarzedzi.MaxItemId = 4;
            //
            // bar2
            //
            this.bar2.BarName = "Narzędzia";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujDokument),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunDokument)});
            this.bar2.Text = "Narzędzia";
            //
            // PrzyciskOdswiez
            //
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            //
            // PrzyciskWystawDokument
            //
            this.PrzyciskWystawDokument.Caption = "Wystaw dokument";
            this.PrzyciskWystawDokument.Id = 1;
            this.PrzyciskWystawDokument.Name = "PrzyciskWystawDokument";
            this.PrzyciskWystawDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWystawDokument_ItemClick);
            //
            // PrzyciskModyfikujDokument
            //
            this.PrzyciskModyfikujDokument.Caption = "Modyfikuj dokument";
            this.PrzyciskModyfikujDokument.Id = 2;
            this.PrzyciskModyfikujDokument.Name = "PrzyciskModyfikujDokument";
            this.PrzyciskModyfikujDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikujDokument_ItemClick);
            //
            // PrzyciskUsunDokument
            //
            this.PrzyciskUsunDokument.Caption = "Usuń dokument";
            this.PrzyciskUsunDokument.Id = 3;
            this.PrzyciskUsunDokument.Name = "PrzyciskUsunDokument";
            this.PrzyciskUsunDokument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsunDokument_ItemClick);
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            //
            // Lista
            //
            this.Lista.DataSource = this.lista_obiektow;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy,
            this.WidokListyPozycji});
            //
            // WidokListyPozycji
            //
            this.WidokListyPozycji.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaTowaru,
            this.colIlosc,
            this.colJM,
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colWartoscStawkiVat,
            this.colWartoscNetto,
            this.colWartoscVAT,
            this.colWartoscBrutto});
            this.WidokListyPozycji.GridControl = this.Lista;
            this.WidokListyPozycji.Name = "WidokListyPozycji";
            this.WidokListyPozycji.OptionsBehavior.Editable = false;
            this.WidokListyPozycji.OptionsView.ShowGroupPanel = false;
            //
            // colNazwaTowaru
            //
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 0;
            //
            // colIlosc
            //
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 1;
            //
            // colJM
            //
            this.colJM.Caption = "J.m.";
            this.colJM.FieldName = "JM";
            this.colJM.Name = "colJM";
            this.colJM.Visible = true;
            this.colJM.VisibleIndex = 2;
            //
            // colCenaNetto
            //
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 3;
            //
            // colCenaBrutto
            //
            this.colCenaBrutto.Caption = "Cena brutto";
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 4;
            //
            // colWartoscStawkiVat
            //
            this.colWartoscStawkiVat.Caption = "Stawka VAT";
            this.colWartoscStawkiVat.FieldName = "WartoscStawkiVat";
            this.colWartoscStawkiVat.Name = "colWartoscStawkiVat";
            this.colWartoscStawkiVat.Visible = true;
            this.colWartoscStawkiVat.VisibleIndex = 5;
            //
            // colWartoscNetto
            //
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 6;
            //
            // colWartoscVAT
            //
            this.colWartoscVAT.Caption = "Wartość VAT";
            this.colWartoscVAT.FieldName = "WartoscVAT";
            this.colWartoscVAT.Name = "colWartoscVAT";
            this.colWartoscVAT.Visible = true;
            this.colWartoscVAT.VisibleIndex = 7;
            //
            // colWartoscBrutto
            //
            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 8;
            //
            // WidokListy
            //
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ListaFVAT_KolumnaNumer,
            this.ListaFVAT_KolumnaDataWystawienia,
            this.ListaFVAT_KolumnaDataSprzedazy,
            this.ListaFVAT_KolumnaTerminPlatnosci,
            this.ListaFVAT_KolumnaNabywca,
            this.ListaFVAT_KolumnaWartoscNetto,
            this.ListaFVAT_KolumnaWartoscVAT,
            this.ListaFVAT_KolumnaWartoscBrutto,
            this.ListaFVAT_KolumnaKwotaRozliczona});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            //
            // ListaFVAT_KolumnaNumer
            //
            this.ListaFVAT_KolumnaNumer.Caption = "Numer";
            this.ListaFVAT_KolumnaNumer.FieldName = "Numer";
            this.ListaFVAT_KolumnaNumer.Name = "ListaFVAT_KolumnaNumer";
            this.ListaFVAT_KolumnaNumer.Visible = true;
            this.ListaFVAT_KolumnaNumer.VisibleIndex = 0;
            //
            // ListaFVAT_KolumnaDataWystawienia
            //
            this.ListaFVAT_KolumnaDataWystawienia.Caption = "Data wystawienia";
            this.ListaFVAT_KolumnaDataWystawienia.FieldName = "DataWystawienia";
            this.ListaFVAT_KolumnaDataWystawienia.Name = "ListaFVAT_KolumnaDataWystawienia";
            this.ListaFVAT_KolumnaDataWystawienia.Visible = true;
            this.ListaFVAT_KolumnaDataWystawienia.VisibleIndex = 1;
            //
            // ListaFVAT_KolumnaDataSprzedazy
            //
            this.ListaFVAT_KolumnaDataSprzedazy.Caption = "Data sprzedaży";
            this.ListaFVAT_KolumnaDataSprzedazy.FieldName = "DataSprzedazy";
            this.ListaFVAT_KolumnaDataSprzedazy.Name = "ListaFVAT_KolumnaDataSprzedazy";
            this.ListaFVAT_KolumnaDataSprzedazy.Visible = true;
            this.ListaFVAT_KolumnaDataSprzedazy.VisibleIndex = 2;
            //
            // ListaFVAT_KolumnaTerminPlatnosci
            //
            this.ListaFVAT_KolumnaTerminPlatnosci.Caption = "Termin płatności";
            this.ListaFVAT_KolumnaTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.ListaFVAT_KolumnaTerminPlatnosci.Name = "ListaFVAT_KolumnaTerminPlatnosci";
            this.ListaFVAT_KolumnaTerminPlatnosci.Visible = true;
            this.ListaFVAT_KolumnaTerminPlatnosci.VisibleIndex = 3;
            //
            // ListaFVAT_KolumnaNabywca
            //
            this.ListaFVAT_KolumnaNabywca.Caption = "Nabywca";
            this.ListaFVAT_KolumnaNabywca.FieldName = "Nabywca";
            this.ListaFVAT_KolumnaNabywca.Name = "ListaFVAT_KolumnaNabywca";
            this.ListaFVAT_KolumnaNabywca.Visible = true;
            this.ListaFVAT_KolumnaNabywca.VisibleIndex = 4;
            //
            // ListaFVAT_KolumnaWartoscNetto
            //
            this.ListaFVAT_KolumnaWartoscNetto.Caption = "Wartość netto";
            this.ListaFVAT_KolumnaWartoscNetto.FieldName = "WartoscNetto";
            this.ListaFVAT_KolumnaWartoscNetto.Name = "ListaFVAT_KolumnaWartoscNetto";
            this.ListaFVAT_KolumnaWartoscNetto.Visible = true;
            this.ListaFVAT_KolumnaWartoscNetto.VisibleIndex = 5;
            //
            // ListaFVAT_KolumnaWartoscVAT
            //
            this.ListaFVAT_KolumnaWartoscVAT.Caption = "Wartość VAT";
            this.ListaFVAT_KolumnaWartoscVAT.FieldName = "WartoscVAT";
            this.ListaFVAT_KolumnaWartoscVAT.Name = "ListaFVAT_KolumnaWartoscVAT";
            this.ListaFVAT_KolumnaWartoscVAT.Visible = true;
            this.ListaFVAT_KolumnaWartoscVAT.VisibleIndex = 6;
            //
            // ListaFVAT_KolumnaWartoscBrutto
            //
            this.ListaFVAT_KolumnaWartoscBrutto.Caption = "Wartość brutto";
            this.ListaFVAT_KolumnaWartoscBrutto.FieldName = "WartoscBrutto";
            this.ListaFVAT_KolumnaWartoscBrutto.Name = "ListaFVAT_KolumnaWartoscBrutto";
            this.ListaFVAT_KolumnaWartoscBrutto.Visible = true;
            this.ListaFVAT_KolumnaWartoscBrutto.VisibleIndex = 7;
            //
            // ListaFVAT_KolumnaKwotaRozliczona
            //
            this.ListaFVAT_KolumnaKwotaRozliczona.Caption = "Kwota rozliczona";
            this.ListaFVAT_KolumnaKwotaRozliczona.FieldName = "KwotaRozliczona";
            this.ListaFVAT_KolumnaKwotaRozliczona.Name = "ListaFVAT_KolumnaKwotaRozliczona";
            this.ListaFVAT_KolumnaKwotaRozliczona.Visible = true;
            this.ListaFVAT_KolumnaKwotaRozliczona.VisibleIndex = 8;
            //
            // ListaFVATRR_Okno
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaFVATRR_Okno";
            this.Text = "Dokumenty VAT RR";
            this.Load += new System.EventHandler(this.ListaFVATRR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lista_obiektow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListyPozycji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
