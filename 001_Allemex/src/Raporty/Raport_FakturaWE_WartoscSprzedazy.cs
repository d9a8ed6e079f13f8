/*
 * Builds a sales-value summary for a chosen date range. On Refresh, PobierzDane reads documents
 * from the shared XPO session that match the type, PROTOKOL and issue-date criteria and walks
 * every item of each. Items that share waste code, product name and unit are merged into one
 * PozycjaRaportu row, which sums quantity, net, gross and a stock cost priced through Magazyn. The
 * list is bound to the read-only grid through a new BindingSource, and the print items only set
 * print options on the grid view before printing or previewing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Linq;
using System.ComponentModel;
using DevExpress.XtraBars;
using System.Data.OleDb;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Raporty
{
    public class Raport_FakturaWE_WartoscSprzedazy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows of the last refresh. Each PobierzDane call replaces it with a new list, and Znajdz
        /// searches it while that call merges items, so it must be assigned before Znajdz runs.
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
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn kolKosztMagazynowy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        public Raport_FakturaWE_WartoscSprzedazy()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Linear search for the row with the same waste code, name and unit, using ordinal string
        /// equality: two null codes match each other, while differing case or spacing gives a
        /// separate row. A null result tells PobierzDane to add a new row.
        /// </summary>
        PozycjaRaportu Znajdz(string KodOdpadu, string NazwaTowaru, string Jednostka)
        {
            return Raport.FirstOrDefault(p => p.KodOdpadu == KodOdpadu && p.NazwaTowaru == NazwaTowaru && p.Jednostka == Jednostka);
        }
        private void PobierzDane()
        {
            // With either date editor empty, Raport and the grid stay as they were.
            if (DataOd.EditValue == null || DataDo.EditValue == null)
                return;
            DateTime Od = (DateTime)DataOd.EditValue;
            DateTime Do = (DateTime)DataDo.EditValue;
            var md = Fasada.Metadane.Sesja;
            Raport = new List<PozycjaRaportu>();
            BindingSource ds = new BindingSource();
            // The two dates fill the ? placeholders in order, and BETWEEN includes both ends,
            // comparing full date-time values including the time of day.
            XPCollection FakturySprzedazy = new XPCollection(md, typeof(DocumentObject), CriteriaOperator.Parse("TYP=5 and PROTOKOL=0 and DATA_WYSTAWIENIA BETWEEN ? AND ?", Od, Do));
            foreach (DocumentObject Faktura in FakturySprzedazy)
            {
                foreach (DocumentObjectItem FakturaPoz in Faktura.DocumentObjectItems)
                {
                    // KodTowaru is not part of the key, so items of different products that share
                    // code, name and unit fall into one row.
                    PozycjaRaportu Poz = Znajdz(FakturaPoz.KOD_ODPADU, FakturaPoz.NAZWA, FakturaPoz.JM);
                    if (Poz == null)
                        Raport.Add(new PozycjaRaportu
                        {
                            NazwaTowaru = FakturaPoz.NAZWA,
                            KodOdpadu = FakturaPoz.KOD_ODPADU,
                            Jednostka = FakturaPoz.JM,
                            Ilosc = FakturaPoz.ILOSC,
                            WartoscNetto = FakturaPoz.WARTNetto,
                            WartoscBrutto = FakturaPoz.WARTBrutto,
                            KosztMagazynowy = Magazyn.Instancja.DajCene(FakturaPoz.KodTowaru) * FakturaPoz.ILOSC
                        });
                    else
                    {
                        Poz.Ilosc += FakturaPoz.ILOSC;
                        Poz.WartoscNetto += FakturaPoz.WARTNetto;
                        Poz.WartoscBrutto += FakturaPoz.WARTBrutto;
                        // Stock cost is priced per item at the price DajCene returns for that
                        // item's own KodTowaru, then summed: 2 units at 10 and then 3 units at 12
                        // under one key give Ilosc 5 and KosztMagazynowy 20 + 36 = 56.
                        Poz.KosztMagazynowy += Magazyn.Instancja.DajCene(FakturaPoz.KodTowaru) * FakturaPoz.ILOSC;
                    }
                }
            }
            // The grid gets a new BindingSource on each refresh, so it shows only the rows of the
            // latest range.
            ds.DataSource = Raport;
            Lista.DataSource = ds;
        }
        /// <summary>
        /// PobierzDane runs only from this button, so the grid stays empty until both dates are
        /// picked and Refresh is clicked.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            PobierzDane();
        }
        /// <summary>
        /// One grid row. Property names must equal the FieldName values set on the columns in
        /// InitializeComponent, or those columns show nothing.
        /// </summary>
        class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Ilosc { get; set; }
            public string Jednostka { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal WartoscBrutto { get; set; }
            public decimal KosztMagazynowy { get; set; }
        }
        #region Metody menu
        /// <summary>
        /// AutoWidth false keeps the on-screen column widths in the output instead of fitting all
        /// columns to the page width.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.OptionsPrint.AutoWidth = false;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            Lista.ShowPrintPreview();
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WidokListy.OptionsPrint.AutoWidth = false;
            WidokListy.OptionsPrint.UsePrintStyles = true;
            Lista.Print();
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKosztMagazynowy = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.DataOd,
            this.DataDo,
            this.PrzyciskOdswiez,
            this.MenuEksportuj,
            this.MenuDrukuj,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj});
            this.PaskiNarzedzi.MaxItemId = 7;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Narzędzia";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 5;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kolNazwaTowaru,
            this.kolKodOdpadu,
            this.kolIlosc,
            this.kolJednostka,
            this.kolWartoscNetto,
            this.kolWartoscBrutto,
            this.kolKosztMagazynowy});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.kolNazwaTowaru.Caption = "Nazwa towaru";
            this.kolNazwaTowaru.FieldName = "NazwaTowaru";
            this.kolNazwaTowaru.Name = "kolNazwaTowaru";
            this.kolNazwaTowaru.Visible = true;
            this.kolNazwaTowaru.VisibleIndex = 0;
            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.FieldName = "KodOdpadu";
            this.kolKodOdpadu.Name = "kolKodOdpadu";
            this.kolKodOdpadu.Visible = true;
            this.kolKodOdpadu.VisibleIndex = 1;
            this.kolIlosc.Caption = "Ilość";
            this.kolIlosc.FieldName = "Ilosc";
            this.kolIlosc.Name = "kolIlosc";
            this.kolIlosc.Visible = true;
            this.kolIlosc.VisibleIndex = 2;
            this.kolJednostka.Caption = "Jednostka";
            this.kolJednostka.FieldName = "Jednostka";
            this.kolJednostka.Name = "kolJednostka";
            this.kolJednostka.Visible = true;
            this.kolJednostka.VisibleIndex = 3;
            this.kolWartoscNetto.Caption = "Wartość netto";
            this.kolWartoscNetto.FieldName = "WartoscNetto";
            this.kolWartoscNetto.Name = "kolWartoscNetto";
            this.kolWartoscNetto.Visible = true;
            this.kolWartoscNetto.VisibleIndex = 4;
            this.kolWartoscBrutto.Caption = "Wartość brutto";
            this.kolWartoscBrutto.FieldName = "WartoscBrutto";
            this.kolWartoscBrutto.Name = "kolWartoscBrutto";
            this.kolWartoscBrutto.Visible = true;
            this.kolWartoscBrutto.VisibleIndex = 5;
            this.kolKosztMagazynowy.Caption = "Koszt magazynowy";
            this.kolKosztMagazynowy.FieldName = "KosztMagazynowy";
            this.kolKosztMagazynowy.Name = "kolKosztMagazynowy";
            this.kolKosztMagazynowy.Visible = true;
            this.kolKosztMagazynowy.VisibleIndex = 6;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_FakturaWE_WartoscSprzedazy";
            this.Text = "Wartość sprzedaży";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
