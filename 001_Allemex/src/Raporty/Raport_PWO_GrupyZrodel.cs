/*
 * Shows a read-only grid with one row per RozbiciePW record. The records come from each
 * auxiliary-table entry whose RodzTabeli is "_FKD_PWOFolderyMinimalne", read through the
 * UnitOfWork that Rozne.UstalID returns for that entry's IdPom. Each row is tagged with the
 * entry's OpisTabeli as its source group. Nothing loads until the Odśwież button runs
 * Przycisk_Odswiez_ItemClick, which rebuilds the Raport list and binds it to the grid. The print
 * and preview menu items then work on whatever the grid currently shows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    public class Raport_PWO_GrupyZrodel : XtraForm
    {
        /// <summary>
        /// Replaced by a new list on every refresh and kept as the grid's data source until the
        /// next refresh.
        /// </summary>
        List<PozycjaRaportu> Raport;
        private IContainer components;
        private GridControl Lista;
        private GridView WidokListy;
        private BarManager PaskiNarzedzi;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        private BarSubItem MenuDrukuj;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;

        public Raport_PWO_GrupyZrodel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Groups are visited in OpisTabeli order and rows are appended group by group, so the
        /// unsorted grid shows them in that order. No grouping or summing is done: two records with
        /// the same goods and waste code give two rows.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ustawienie kultury dla Polski
            CultureInfo kulturaPL = new CultureInfo("pl-PL");
            // The culture is set on the calling thread, which is the UI thread here, so it stays
            // in force for later formatting on that thread after this form closes.
            Thread.CurrentThread.CurrentCulture = kulturaPL;
            Thread.CurrentThread.CurrentUICulture = kulturaPL;

            Raport = new List<PozycjaRaportu>();
            using (XPGradedMagazyn Magazyn = new XPGradedMagazyn())
            using (XPCollection<StarGR.TabelePomocnicze> TabelePomocnicze = new XPCollection<StarGR.TabelePomocnicze>(Magazyn))
            {
                // The collection is enumerated by LINQ, so the kind filter and the sort run over
                // the loaded objects. ToList takes a snapshot before any per-entry unit of work is
                // opened.
                var folderySzukane = TabelePomocnicze.Where(w => w.RodzTabeli == "_FKD_PWOFolderyMinimalne").OrderBy(w => w.OpisTabeli).ToList();

                foreach (StarGR.TabelePomocnicze tabelatyp in folderySzukane)
                {
                    // A separate unit of work is opened and disposed for each group entry. Every
                    // RozbiciePW visible through it is taken, with no date or other filter.
                    using (UnitOfWork UoW = Rozne.UstalID(tabelatyp.IdPom, 1))
                    using (XPCollection<StarGR.RozbiciePW> Rozbicia = new XPCollection<StarGR.RozbiciePW>(UoW))
                    {
                        foreach (StarGR.RozbiciePW Rozbicie in Rozbicia)
                        {
                            // Only strings are copied into the row while the unit of work is still
                            // open. The bound list therefore never touches persistent objects
                            // after their session has been disposed.
                            Raport.Add(new PozycjaRaportu
                            {
                                NazwaTowaru = Rozbicie.Towar.TwNazwa,
                                KodOdpadu = Rozbicie.BazaOdpady.BoIdOdpady,
                                RodzajOdpadu = Rozbicie.BazaOdpady.BoNazwa,

                                NazwaZrodla = Rozbicie.PW.MagRodzFolder.OpisTabeli,
                                KodZrodla = Rozbicie.PW.MagRodzFolder.KodTabeli,
                                GrupaZrodla = tabelatyp.OpisTabeli
                            });
                        }
                    }
                }
            }

            // Binding the new list replaces the previous result entirely rather than merging with
            // it.
            Lista.DataSource = Raport;
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// Plain row type for the grid; its property names are the FieldName values used by the
        /// columns in InitializeComponent.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string RodzajOdpadu { get; set; }

            public string NazwaZrodla { get; set; }
            public string KodZrodla { get; set; }
            public string GrupaZrodla { get; set; }
            /// <summary>
            /// Derived and read-only, for example 2500 kg gives 2.5 Mg, shown with format n3 as
            /// 2,500 under pl-PL.
            /// </summary>
            public decimal Ilosc_Mg => Ilosc_Kg / 1000;
            public decimal Ilosc_Kg { get; set; }
        }

        /// <summary>
        /// Czyszczenie zasobów
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns resolve values only through FieldName, so renaming a PozycjaRaportu property
        /// without updating the matching string leaves that column empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar2 = new Bar();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new BarButtonItem();
            this.MenuDrukuj = new BarSubItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((ISupportInitialize)(this.Lista)).BeginInit();
            ((ISupportInitialize)(this.WidokListy)).BeginInit();
            ((ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.Location = new Point(0, 28);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new Size(900, 472);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa towaru";
            this.gridColumn1.FieldName = "NazwaTowaru";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Kod odpadu";
            this.gridColumn2.FieldName = "KodOdpadu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Rodzaj odpadu";
            this.gridColumn3.FieldName = "RodzajOdpadu";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nazwa źródła";
            this.gridColumn4.FieldName = "NazwaZrodla";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Kod źródła";
            this.gridColumn5.FieldName = "KodZrodla";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Grupa źródła";
            this.gridColumn6.FieldName = "GrupaZrodla";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Ilość [Mg]";
            this.gridColumn7.DisplayFormat.FormatString = "n3";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Ilosc_Mg";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Ilość [kg]";
            this.gridColumn8.DisplayFormat.FormatString = "n2";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Ilosc_Kg";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.DataOd,
                this.DataDo,
                this.Przycisk_Odswiez,
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj});
            this.PaskiNarzedzi.MaxItemId = 7;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});
            // 
            // bar2
            // 
            this.bar2.BarName = "Narzedzia";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.DataOd),
                new LinkPersistInfo(this.DataDo),
                new LinkPersistInfo(this.Przycisk_Odswiez, true),
                new LinkPersistInfo(this.MenuDrukuj, true),
                new LinkPersistInfo(this.MenuEksportuj)});
            this.bar2.Text = "Narzędzia";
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
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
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
            this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 3;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 4;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 5;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 6;
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new Size(900, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 500);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 28);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new Size(0, 472);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(900, 28);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new Size(0, 472);
            // 
            // Raport_PWO_GrupyZrodel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PWO_GrupyZrodel";
            this.Text = "Raport PWO - grupy źródeł";
            ((ISupportInitialize)(this.Lista)).EndInit();
            ((ISupportInitialize)(this.WidokListy)).EndInit();
            ((ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
