/*
 * Shows the FPOM purchase lines bought from natural persons between two chosen dates in one grid
 * and prints that grid. When the form is shown, both dates are set to today. The generate button
 * calls GenerujRaport, which reads the lines of the period through the shared XPO session. It
 * keeps the natural persons in memory, sorts them by document date, copies each into a
 * PozycjaRaportu, totals their values and binds the list to the grid. The print and preview
 * buttons call Drukuj, which prints the grid itself, including the Ilosc and Wartosc sums in its
 * footer.
 */
namespace Allemex.Raporty
{
    // Raport zakupów FPOM Fizyczne (zestawienie przyjętych odpadów):

    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Okno z podlgądem raportu zakupów na odpady - Fizyczne.
    /// </summary>
    public class RaportZakupowFPOM_Fizyczne_Okno : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Reprezentuje raport Zakupow.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        /// <summary>
        /// Reprezentuje razem wartosc.
        /// </summary>
        private decimal razem_wartosc = 0;

        /// <summary>
        /// Container handed to components created for the form; Dispose disposes it when disposing
        /// is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit numer_zestawienia;
        private DevExpress.XtraEditors.CheckEdit DrukujNazweMagazynu;
        private DevExpress.XtraEditors.SimpleButton PrzyciskDrukuj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPodgladWydruku;
        private DevExpress.XtraEditors.SimpleButton PrzyciskGenerujRaport;
        private DevExpress.XtraEditors.RadioGroup TypOkresuRaportowania;
        /// <summary>
        /// End date of the report; GenerujRaport takes its date part and adds one day to get an
        /// exclusive upper bound.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit data_do;
        private DevExpress.XtraEditors.DateEdit data_od;
        /// <summary>
        /// Grid that shows Raport; its columns bind to PozycjaRaportu properties by FieldName, so
        /// renaming a property breaks its column silently.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn KolumnaWartosc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.RadioGroup TypRaportu_Magazyn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup Kontener_DataDo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Magazyn;

        /// <summary>
        /// Pozycja raportu zakupów.
        /// </summary>
        private class PozycjaRaportu
        {
            /// <summary>
            /// Pole przechowuje numer pozycji raportu FpomSeria.Symbol.
            /// </summary>
            public string Numer { get; set; }

            /// <summary>
            /// Pole przechowuje kod i wytwórcę odpadu.
            /// </summary>
            public string NazwaTowaru { get; set; }

            /// <summary>
            /// Pole przechowuje ilosc towaru.
            /// </summary>
            public decimal Ilosc { get; set; }

            /// <summary>
            /// Pole przechowuje cenę towaru.
            /// </summary>
            public decimal Cena { get; set; }

            /// <summary>
            /// Pole przechowuje wartosc w PLN towaru.
            /// </summary>
            public decimal Wartosc { get; set; }
        }

        /// <summary>
        /// Inicjalizacja wewnetrznych struktur dla raportu zakupow fpom.
        /// </summary>
        public RaportZakupowFPOM_Fizyczne_Okno()
        {
            // Runs before InitializeComponent, so at this point none of the form's controls exist
            // yet.
            NiceDatesControl.InitNiceDates(this);
            InitializeComponent();
        }

        /// <summary>
        /// Metoda generuje raporty Zakupow.
        /// </summary>
        /// <summary>
        /// The FPOM purchase lines of the period bought from natural persons, with their document
        /// number, quantity, price and value; razem_wartosc sums the values.
        /// </summary>
        public void GenerujRaport()
        {
            // Od is midnight of the start date and Do is midnight of the day after the end date,
            // so every time on the end date falls below Do. For example, start D at 14:30 and end
            // D give the range D 00:00 up to, but not including, D+1 00:00. An end date before the
            // start date leaves no time in the range, so the list comes back empty.
            DateTime Od = data_od.DateTime.Date, Do = data_do.DateTime.Date.AddDays(1);
            // A natural person is a contractor with a PESEL or an ID card number (as Kontrahenci → Osoba fizyczna filters).
            Raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.xFPOMPozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .Where(p => !string.IsNullOrEmpty(p.Dokument.Kontrahent?.Pesel) || !string.IsNullOrEmpty(p.Dokument.Kontrahent?.DowodOsobisty)).OrderBy(p => p.Dokument.DataWystawienia)
                .Select(p => new PozycjaRaportu { Numer = p.Dokument.Numer, NazwaTowaru = p.NazwaTowaru, Ilosc = p.MasaOdpadow, Cena = p.CenaNetto, Wartosc = p.WartoscNetto }).ToList();
            // Recomputed on every generation from the projected rows; Sum over an empty list gives
            // 0.
            razem_wartosc = Raport.Sum(p => p.Wartosc);
            // Replacing the data source replaces all rows, and the footer sums are recalculated
            // from the new list.
            Lista.DataSource = Raport;
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do generowania raportu skupu.
        /// </summary>
        private void PrzyciskGenerujRaport_Click(object sender, EventArgs e)
        {
            // Each click builds a new list and replaces the previous one, so repeated clicks never
            // add onto earlier results.
            GenerujRaport();
        }

        /// <summary>
        /// Metoda wykonuje się po zmianie typu raportu na magazyn.
        /// </summary>
        private void TypRaportu_Magazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metoda wykonuje się po zmienia okresu raportowania raportu skupu.
        /// </summary>
        private void TypOkresuRaportowania_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Metoda wykonuje się po zmianie daty na formularzu.
        /// </summary>
        private void data_od_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Drukuje raport ZAKUPU dla odpadow Fizycznych
        /// </summary>
        public void Drukuj(bool podglad)
        {
            // Both calls print the grid as it is currently shown, so sorting or filtering done in
            // the grid carries into the printout.
            if (podglad) Lista.ShowPrintPreview();
            else Lista.Print();
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do podglądu raportu skupu.
        /// </summary>
        private void PrzyciskPodgladWydruku_Click(object sender, EventArgs e)
        {
            // Opens the preview instead of sending the grid straight to the printer.
            Drukuj(true);
        }

        /// <summary>
        /// Metoda wykonuje się po wykonaniu sortowania kolumny.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Metoda wykonuje się po wciśnięciu przycisku do generacji wydruku.
        /// </summary>
        private void PrzyciskDrukuj_Click(object sender, EventArgs e)
        {
            // Prints without a preview.
            Drukuj(false);
        }

        /// <summary>
        /// Metoda wykonuje się po wyświetleniu formularza.
        /// </summary>
        private void RaportZakupowFPOM_Fizyczne_Okno_Shown(object sender, EventArgs e)
        {
            // The report of today.
            data_od.EditValue = data_do.EditValue = DateTime.Today;
        }

        /// <summary>
        /// Metoda wykonuje się gdy formularz jest zamykany.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the dispose pattern: owned components are released only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Disposes the grid's data source only when it is an XPCollection; any other kind of
            // source is left as it is.
            if (this.Lista.DataSource is DevExpress.Xpo.XPCollection Kolekcja)
            {
                Kolekcja.Dispose();
            }

            // Called last, so the form's own resources are released before the base form tears
            // down its controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tworzy kontrolki formularza.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.numer_zestawienia = new DevExpress.XtraEditors.TextEdit();
            this.DrukujNazweMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.PrzyciskDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskPodgladWydruku = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskGenerujRaport = new DevExpress.XtraEditors.SimpleButton();
            this.TypOkresuRaportowania = new DevExpress.XtraEditors.RadioGroup();
            this.data_do = new DevExpress.XtraEditors.DateEdit();
            this.data_od = new DevExpress.XtraEditors.DateEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KolumnaWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TypRaportu_Magazyn = new DevExpress.XtraEditors.RadioGroup();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_DataDo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_Magazyn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.numer_zestawienia);
            this.layoutControl1.Controls.Add(this.DrukujNazweMagazynu);
            this.layoutControl1.Controls.Add(this.PrzyciskDrukuj);
            this.layoutControl1.Controls.Add(this.PrzyciskPodgladWydruku);
            this.layoutControl1.Controls.Add(this.PrzyciskGenerujRaport);
            this.layoutControl1.Controls.Add(this.TypOkresuRaportowania);
            this.layoutControl1.Controls.Add(this.data_do);
            this.layoutControl1.Controls.Add(this.data_od);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.TypRaportu_Magazyn);
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            // kontrolki
            this.numer_zestawienia.Name = "numer_zestawienia";
            this.DrukujNazweMagazynu.Name = "DrukujNazweMagazynu";
            this.DrukujNazweMagazynu.Properties.Caption = "Drukuj nazwę magazynu";
            this.PrzyciskDrukuj.Name = "PrzyciskDrukuj";
            this.PrzyciskDrukuj.Text = "Drukuj";
            this.PrzyciskDrukuj.Click += new System.EventHandler(this.PrzyciskDrukuj_Click);
            this.PrzyciskPodgladWydruku.Name = "PrzyciskPodgladWydruku";
            this.PrzyciskPodgladWydruku.Text = "Podgląd wydruku";
            this.PrzyciskPodgladWydruku.Click += new System.EventHandler(this.PrzyciskPodgladWydruku_Click);
            this.PrzyciskGenerujRaport.Name = "PrzyciskGenerujRaport";
            this.PrzyciskGenerujRaport.Text = "Generuj raport";
            this.PrzyciskGenerujRaport.Click += new System.EventHandler(this.PrzyciskGenerujRaport_Click);
            this.TypOkresuRaportowania.Name = "TypOkresuRaportowania";
            this.TypOkresuRaportowania.SelectedIndexChanged += new System.EventHandler(this.TypOkresuRaportowania_SelectedIndexChanged);
            this.data_do.Name = "data_do";
            this.data_od.Name = "data_od";
            this.data_od.TextChanged += new System.EventHandler(this.data_od_TextChanged);
            this.TypRaportu_Magazyn.Name = "TypRaportu_Magazyn";
            this.TypRaportu_Magazyn.SelectedIndexChanged += new System.EventHandler(this.TypRaportu_Magazyn_SelectedIndexChanged);
            this.cmbMagazyn.Name = "cmbMagazyn";

            // Lista
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy, this.gridView2 });

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.gridColumn3, this.KolumnaIlosc, this.gridColumn5, this.KolumnaWartosc });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);

            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.gridColumn3.FieldName = "NazwaTowaru";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.KolumnaIlosc.FieldName = "Ilosc";
            this.KolumnaIlosc.Name = "KolumnaIlosc";
            this.KolumnaIlosc.Visible = true;
            this.KolumnaIlosc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn5.FieldName = "Cena";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.KolumnaWartosc.FieldName = "Wartosc";
            this.KolumnaWartosc.Name = "KolumnaWartosc";
            this.KolumnaWartosc.Visible = true;
            this.KolumnaWartosc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.OptionsView.ShowFooter = true;

            // gridView2
            this.gridView2.GridControl = this.Lista;
            this.gridView2.Name = "gridView2";

            // elementy układu
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.TypOkresuRaportowania;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem6.Control = this.PrzyciskGenerujRaport;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem7.Control = this.PrzyciskPodgladWydruku;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem8.Control = this.PrzyciskDrukuj;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem9.Control = this.DrukujNazweMagazynu;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.layoutControlItem11.Control = this.TypRaportu_Magazyn;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem10.Control = this.numer_zestawienia;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "Numer zestawienia";
            this.layoutControlItem5.Control = this.data_do;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Data do";
            this.layoutControlItem4.Control = this.data_od;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Data od";
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.Kontener_Magazyn.Control = this.cmbMagazyn;
            this.Kontener_Magazyn.Name = "Kontener_Magazyn";
            this.Kontener_Magazyn.Text = "Magazyn";

            // grupy układu
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            this.Kontener_DataDo.Name = "Kontener_DataDo";
            this.Kontener_DataDo.TextVisible = false;
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;

            this.layoutControlGroup2.AddItem(this.layoutControlItem6);
            this.layoutControlGroup2.AddItem(this.layoutControlItem7);
            this.layoutControlGroup2.AddItem(this.layoutControlItem8);
            this.layoutControlGroup2.AddItem(this.layoutControlItem9);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem2);
            this.layoutControlGroup3.AddItem(this.layoutControlItem11);
            this.layoutControlGroup3.AddItem(this.layoutControlItem10);
            this.Kontener_DataDo.AddItem(this.layoutControlItem5);
            this.layoutControlGroup5.AddItem(this.layoutControlItem4);
            this.layoutControlGroup5.AddItem(this.emptySpaceItem1);

            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup5);
            this.layoutControlGroup1.AddItem(this.Kontener_DataDo);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            this.layoutControlGroup1.AddItem(this.Kontener_Magazyn);
            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);

            // RaportZakupowFPOM_Fizyczne_Okno
            this.Controls.Add(this.layoutControl1);
            this.Name = "RaportZakupowFPOM_Fizyczne_Okno";
            this.Text = "Raport zakupów FPOM - Fizyczne";
            this.Shown += new System.EventHandler(this.RaportZakupowFPOM_Fizyczne_Okno_Shown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
