/*
 * Lists sales protocol lines from a chosen date range in a read-only grid, with one row per
 * document number and warehouse name. The Load handler fills in the date range. The Odśwież button
 * reads every ProtokolSprzedazyBS_PozycjaKW through Sesja.Instancja, and each line either opens a
 * row found missing by Znajdz or adds its mass and net value to an existing row. The list, ordered
 * by date, becomes the grid's data source, which the Drukuj items preview or print.
 */
using Allemex;
using Allemex.Odpady;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Allemex.Raporty



{
    public class Raport_ProtokolSprzedazyBS_Zestawienie : DevExpress.XtraEditors.XtraForm
    {
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        private DevExpress.XtraGrid.Columns.GridColumn colMasa;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colNrFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatki;

        /// <summary>
        /// One grid row. Its text fields come from the first line seen for a document and
        /// warehouse, and Masa and Wartosc grow with each further line of the same pair.
        /// </summary>
        class PozycjaRaportu
        {
            public DateTime Data { get; set; }
            public string NumerDokumentu { get; set; }
            public string Kontrahent { get; set; }
            public string Magazyn { get; set; }
            public decimal Masa { get; set; }

            public decimal Wartosc { get; set; }

            public string NrFaktury { get; set; }
            public string Notatki { get; set; }
        }


        public Raport_ProtokolSprzedazyBS_Zestawienie()
        {
            InitializeComponent();
            


    }


        /// <summary>
        /// Proposes a range from the first day of the previous month to now: run on 15 March,
        /// DataOd is 1 February and DataDo is 15 March with the current time.
        /// </summary>
        private void Raport_ProtokolSprzedazyBS_Zestawienie_Load(object sender, EventArgs e)
        {
            this.DataOd.EditValue = new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1);
            this.DataDo.EditValue = DateTime.Now;
        }

    

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        /// <summary>
        /// Linear scan that compares warehouse name and document number with ==, so a null
        /// warehouse matches only another null. It returns the first match or null, and each call
        /// is one pass over the rows built so far.
        /// </summary>
        private PozycjaRaportu Znajdz(List<PozycjaRaportu> Raport, string Magazyn, string NumerDok)
        {

            foreach (PozycjaRaportu p in Raport)
            {
                if (p.Magazyn == Magazyn && p.NumerDokumentu == NumerDok)
                    return p;
            }
            return null;

        }

        /// <summary>
        /// The sales protocols made in the period, one row per protocol and warehouse of its lines,
        /// with the lines' mass and net value.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();
            // The lower bound is midnight of the start day and the upper bound is midnight after
            // the end day, compared exclusively: with DataDo set to 10 May, a document created at
            // 23:59 that day still counts.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // ToList comes before Where, so every line is loaded and the null-document check and
            // the date filter run in memory.
            foreach (Allemex.Odpady.ProtokolSprzedazyBS_PozycjaKW Linia in new DevExpress.Xpo.XPQuery<Allemex.Odpady.ProtokolSprzedazyBS_PozycjaKW>(Sesja.Instancja).ToList().Where(p => p.Dokument != null && p.Dokument.DataUtworzenia >= Od && p.Dokument.DataUtworzenia < Do))
            {
                // Uses the linked warehouse's name, or the name stored on the line when there is
                // no link.
                string Magazyn = Linia.Magazyn?.NazwaMagazynu ?? Linia.NazwaMagazynu;
                PozycjaRaportu Pozycja = Znajdz(Raport, Magazyn, Linia.Dokument.Numer);
                if (Pozycja == null)
                    Raport.Add(Pozycja = new PozycjaRaportu { Data = Linia.Dokument.DataUtworzenia, NumerDokumentu = Linia.Dokument.Numer, Kontrahent = Linia.Dokument.Kontrahent?.Nazwa, Magazyn = Magazyn, Notatki = Linia.Dokument.Uwagi });
                Pozycja.Masa += Linia.MasaTowaru;
                Pozycja.Wartosc += Linia.WartoscNetto;
            }
            // OrderBy is stable, so rows with the same date keep the order in which their first
            // lines were read.
            Lista.DataSource = Raport.OrderBy(p => p.Data).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's FieldName must equal a PozycjaRaportu property name, because the grid
        /// binds by name.
        /// </summary>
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
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotatki = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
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
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj)});
            this.bar1.Text = "Tools";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 2;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 3;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 4;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 5;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 6;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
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
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colData,
                this.colNumerDokumentu,
                this.colKontrahent,
                this.colMagazyn,
                this.colMasa,
                this.colWartosc,
                this.colNrFaktury,
                this.colNotatki});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // colData
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.Caption = "Numer dokumentu";
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 1;
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Kontrahent";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 2;
            // 
            // colMagazyn
            // 
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.FieldName = "Magazyn";
            this.colMagazyn.Name = "colMagazyn";
            this.colMagazyn.Visible = true;
            this.colMagazyn.VisibleIndex = 3;
            // 
            // colMasa
            // 
            this.colMasa.Caption = "Masa";
            this.colMasa.FieldName = "Masa";
            this.colMasa.Name = "colMasa";
            this.colMasa.Visible = true;
            this.colMasa.VisibleIndex = 4;
            // 
            // colWartosc
            // 
            this.colWartosc.Caption = "Wartość";
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 5;
            // 
            // colNrFaktury
            // 
            this.colNrFaktury.Caption = "Nr faktury";
            this.colNrFaktury.FieldName = "NrFaktury";
            this.colNrFaktury.Name = "colNrFaktury";
            this.colNrFaktury.Visible = true;
            this.colNrFaktury.VisibleIndex = 6;
            // 
            // colNotatki
            // 
            this.colNotatki.Caption = "Notatki";
            this.colNotatki.FieldName = "Notatki";
            this.colNotatki.Name = "colNotatki";
            this.colNotatki.Visible = true;
            this.colNotatki.VisibleIndex = 7;
            // 
            // Raport_ProtokolSprzedazyBS_Zestawienie
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_ProtokolSprzedazyBS_Zestawienie";
            this.Text = "Protokoły sprzedaży - zestawienie";
            this.Load += new System.EventHandler(this.Raport_ProtokolSprzedazyBS_Zestawienie_Load);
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
