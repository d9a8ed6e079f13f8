/*
 * Builds a pivot table of quantities from xDWOdpady_Pozycja lines for a date range. The
 * constructor fills in the range, and Odśwież calls GenerujRaport. GenerujRaport rebuilds the
 * Raport field by grouping lines through Znajdz on five text keys, sums their quantities and hands
 * the list to the pivot. The pivot's rows are commune, goods and waste code, its columns are the
 * target installation, and its cells hold the kilogram and megagram totals.
 */
using Allemex;
using Allemex.Odpady;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public class Raport_PrzyjeciaDW_TabelaPrzestawna : DevExpress.XtraEditors.XtraForm
    {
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
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField kolGmina;
        private DevExpress.XtraPivotGrid.PivotGridField kolNazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField kolKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField kolIlosc;
        private DevExpress.XtraPivotGrid.PivotGridField kolInstalacja;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraPivotGrid.PivotGridField kolIlosc_Mg;

        /// <summary>
        /// Row keyed by commune, goods name, waste code, unit and installation. Only Ilosc_kg is
        /// accumulated.
        /// </summary>
        class PozycjaRaportu
        {
            public string Gmina { get; set; }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }

            public decimal Ilosc_kg { get; set; }

            /// <summary>
            /// Computed on each read and never stored: 2500 kg gives 2.5 Mg.
            /// </summary>
            public decimal Ilosc_Mg { get { return Ilosc_kg / 1000; }  }
            public string Instalacja { get; set; }
        }

        public Raport_PrzyjeciaDW_TabelaPrzestawna()
        {
            InitializeComponent();
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// Searches the Raport field, so a list must already have been assigned by GenerujRaport.
        /// All five keys must be equal, and a null key matches only null.
        /// </summary>
        private PozycjaRaportu Znajdz(string Gmina, string NazwaTowaru, string KodOdpadu, string Jednostka, string Instalacja)
        {

            foreach (PozycjaRaportu p in Raport)
            {
                if (p.Gmina == Gmina && p.NazwaTowaru == NazwaTowaru && p.KodOdpadu == KodOdpadu && p.Jednostka == Jednostka && p.Instalacja == Instalacja)
                    return p;
            }
            return null;

        }

        /// <summary>
        /// The period's DW receipt lines summed per commune, goods, code, unit and target
        /// installation, into the pivot.
        /// </summary>
        private void GenerujRaport()
        {
            // Each refresh starts from an empty list, so earlier totals are not carried over.
            Raport = new List<PozycjaRaportu>();
            // Half-open range: Do is midnight after the end date, so the whole end day is
            // included.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Where comes before ToList here, so the date condition is part of the XPO query and
            // only matching lines are loaded.
            foreach (xDWOdpady_Pozycja Linia in new DevExpress.Xpo.XPQuery<xDWOdpady_Pozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList())
            {
                // Lines without a target installation get a null key and share one group per other
                // key combination.
                string Instalacja = Linia.InstalacjaDocelowa?.Nazwa;
                PozycjaRaportu Pozycja = Znajdz(Linia.Gmina, Linia.NazwaTowaru, Linia.KodOdpadu, Linia.Jednostka, Instalacja);
                if (Pozycja == null) Raport.Add(Pozycja = new PozycjaRaportu { Gmina = Linia.Gmina, NazwaTowaru = Linia.NazwaTowaru, KodOdpadu = Linia.KodOdpadu, Jednostka = Linia.Jednostka, Instalacja = Instalacja });
                // The line's quantity is added unconverted.
                Pozycja.Ilosc_kg += Linia.IloscTowaru;
            }
            Lista.DataSource = Raport;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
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
        /// Jednostka is a grouping key but has no pivot field, so groups that differ only by unit
        /// fall into the same pivot cell.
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
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.kolGmina = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolNazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolIlosc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolInstalacja = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolIlosc_Mg = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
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
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_Podglad});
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
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 5;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Id = 6;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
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
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
                this.kolGmina,
                this.kolNazwaTowaru,
                this.kolKodOdpadu,
                this.kolIlosc,
                this.kolInstalacja,
                this.kolIlosc_Mg});
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            // 
            // kolGmina
            // 
            this.kolGmina.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.kolGmina.AreaIndex = 0;
            this.kolGmina.Caption = "Gmina";
            this.kolGmina.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Gmina");
            this.kolGmina.Name = "kolGmina";
            // 
            // kolNazwaTowaru
            // 
            this.kolNazwaTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.kolNazwaTowaru.AreaIndex = 1;
            this.kolNazwaTowaru.Caption = "Nazwa towaru";
            this.kolNazwaTowaru.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("NazwaTowaru");
            this.kolNazwaTowaru.Name = "kolNazwaTowaru";
            // 
            // kolKodOdpadu
            // 
            this.kolKodOdpadu.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.kolKodOdpadu.AreaIndex = 2;
            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("KodOdpadu");
            this.kolKodOdpadu.Name = "kolKodOdpadu";
            // 
            // kolIlosc
            // 
            this.kolIlosc.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.kolIlosc.AreaIndex = 0;
            this.kolIlosc.Caption = "Ilość [kg]";
            this.kolIlosc.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Ilosc_kg");
            this.kolIlosc.Name = "kolIlosc";
            // 
            // kolInstalacja
            // 
            this.kolInstalacja.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.kolInstalacja.AreaIndex = 0;
            this.kolInstalacja.Caption = "Instalacja";
            this.kolInstalacja.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Instalacja");
            this.kolInstalacja.Name = "kolInstalacja";
            // 
            // kolIlosc_Mg
            // 
            this.kolIlosc_Mg.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.kolIlosc_Mg.AreaIndex = 1;
            this.kolIlosc_Mg.Caption = "Ilość [Mg]";
            this.kolIlosc_Mg.DataBinding = new DevExpress.XtraPivotGrid.DataSourceColumnBinding("Ilosc_Mg");
            this.kolIlosc_Mg.Name = "kolIlosc_Mg";
            // 
            // Raport_PrzyjeciaDW_TabelaPrzestawna
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PrzyjeciaDW_TabelaPrzestawna";
            this.Text = "Przyjęcia - tabela przestawna";
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
