/*
 * Shows a pivot table fed directly by the XPCollection Dane, with no list built in code. Warehouse
 * name, branch, goods name and unit form the rows, waste code forms the columns, and quantity and
 * storage cost fill the cells. Loading the form calls the refresh handler once, and each later
 * Odśwież click reloads the same collection, so the pivot always reflects the collection's current
 * query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.XtraPivotGrid;

namespace Allemex.Raporty
{
    public class Raport_PWOdpady_Przestawna : XtraForm
    {
        private IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        /// <summary>
        /// Created with the form's component container, so it is disposed together with the form in
        /// Dispose.
        /// </summary>
        private XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private PivotGridControl Lista;
        private PivotGridField fieldDokumentMagazynNazwaMagazynu;
        private PivotGridField fOddzial;
        private PivotGridField fieldNazwaTowaru1;
        private PivotGridField fieldKodOdpadu1;
        private PivotGridField fieldIloscTowaru1;
        private PivotGridField fieldJednostka1;
        private PivotGridField fieldKosztMagazynowy1;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;

        public Raport_PWOdpady_Przestawna()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reload re-fetches the objects from the database. The bound pivot then rebuilds from
        /// them, with no explicit rebinding here.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ustawienie kultury dla Polski
            CultureInfo kulturaPL = new CultureInfo("pl-PL");
            Thread.CurrentThread.CurrentCulture = kulturaPL;
            Thread.CurrentThread.CurrentUICulture = kulturaPL;
            Dane.Reload();
        }

        /// <summary>
        /// Reuses the refresh handler with null arguments, which is harmless because the handler
        /// never reads them.
        /// </summary>
        private void Raport_PWOdpady_Przestawna_Load(object sender, EventArgs e)
        {
            Przycisk_Odswiez_ItemClick(null, null);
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
        /// The warehouse field binds a dotted path, Dokument.Magazyn.NazwaMagazynu, which the pivot
        /// resolves through the persistent objects' references. Keeping Jednostka among the row
        /// fields gives each unit its own row at the lowest level.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.DataOd = new BarEditItem();
            this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            this.DataDo = new BarEditItem();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new BarButtonItem();
            this.barSubItem1 = new BarSubItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.Lista = new PivotGridControl();
            this.Dane = new XPCollection(this.components);
            this.fieldDokumentMagazynNazwaMagazynu = new PivotGridField();
            this.fOddzial = new PivotGridField();
            this.fieldNazwaTowaru1 = new PivotGridField();
            this.fieldKodOdpadu1 = new PivotGridField();
            this.fieldIloscTowaru1 = new PivotGridField();
            this.fieldJednostka1 = new PivotGridField();
            this.fieldKosztMagazynowy1 = new PivotGridField();
            ((ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.Lista)).BeginInit();
            ((ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
                this.DataOd,
                this.DataDo,
                this.Przycisk_Odswiez,
                this.barSubItem1,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj});
            this.PaskiNarzedzi.MaxItemId = 7;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit2,
                this.repositoryItemDateEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.DataOd),
                new LinkPersistInfo(this.DataDo),
                new LinkPersistInfo(this.Przycisk_Odswiez, true),
                new LinkPersistInfo(this.barSubItem1, true),
                new LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit2;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit1;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Drukuj";
            this.barSubItem1.Id = 3;
            this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.MenuDrukuj_Drukuj),
                new LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.barSubItem1.Name = "barSubItem1";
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
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.Fields.AddRange(new PivotGridField[] {
                this.fieldDokumentMagazynNazwaMagazynu,
                this.fOddzial,
                this.fieldNazwaTowaru1,
                this.fieldKodOdpadu1,
                this.fieldIloscTowaru1,
                this.fieldJednostka1,
                this.fieldKosztMagazynowy1});
            this.Lista.Location = new Point(0, 28);
            this.Lista.Name = "Lista";
            this.Lista.Size = new Size(900, 472);
            this.Lista.TabIndex = 4;
            // 
            // fieldDokumentMagazynNazwaMagazynu
            // 
            this.fieldDokumentMagazynNazwaMagazynu.Area = PivotArea.RowArea;
            this.fieldDokumentMagazynNazwaMagazynu.AreaIndex = 0;
            this.fieldDokumentMagazynNazwaMagazynu.Caption = "Magazyn";
            this.fieldDokumentMagazynNazwaMagazynu.DataBinding = new DataSourceColumnBinding("Dokument.Magazyn.NazwaMagazynu");
            this.fieldDokumentMagazynNazwaMagazynu.Name = "fieldDokumentMagazynNazwaMagazynu";
            // 
            // fOddzial
            // 
            this.fOddzial.Area = PivotArea.RowArea;
            this.fOddzial.AreaIndex = 1;
            this.fOddzial.Caption = "Oddział";
            this.fOddzial.DataBinding = new DataSourceColumnBinding("Oddzial");
            this.fOddzial.Name = "fOddzial";
            // 
            // fieldNazwaTowaru1
            // 
            this.fieldNazwaTowaru1.Area = PivotArea.RowArea;
            this.fieldNazwaTowaru1.AreaIndex = 2;
            this.fieldNazwaTowaru1.Caption = "Nazwa towaru";
            this.fieldNazwaTowaru1.DataBinding = new DataSourceColumnBinding("NazwaTowaru");
            this.fieldNazwaTowaru1.Name = "fieldNazwaTowaru1";
            // 
            // fieldKodOdpadu1
            // 
            this.fieldKodOdpadu1.Area = PivotArea.ColumnArea;
            this.fieldKodOdpadu1.AreaIndex = 0;
            this.fieldKodOdpadu1.Caption = "Kod odpadu";
            this.fieldKodOdpadu1.DataBinding = new DataSourceColumnBinding("KodOdpadu");
            this.fieldKodOdpadu1.Name = "fieldKodOdpadu1";
            // 
            // fieldIloscTowaru1
            // 
            this.fieldIloscTowaru1.Area = PivotArea.DataArea;
            this.fieldIloscTowaru1.AreaIndex = 0;
            this.fieldIloscTowaru1.Caption = "Ilość";
            this.fieldIloscTowaru1.DataBinding = new DataSourceColumnBinding("IloscTowaru");
            this.fieldIloscTowaru1.Name = "fieldIloscTowaru1";
            // 
            // fieldJednostka1
            // 
            this.fieldJednostka1.Area = PivotArea.RowArea;
            this.fieldJednostka1.AreaIndex = 3;
            this.fieldJednostka1.Caption = "Jm";
            this.fieldJednostka1.DataBinding = new DataSourceColumnBinding("Jednostka");
            this.fieldJednostka1.Name = "fieldJednostka1";
            // 
            // fieldKosztMagazynowy1
            // 
            this.fieldKosztMagazynowy1.Area = PivotArea.DataArea;
            this.fieldKosztMagazynowy1.AreaIndex = 1;
            this.fieldKosztMagazynowy1.Caption = "Koszt magazynowy";
            this.fieldKosztMagazynowy1.DataBinding = new DataSourceColumnBinding("KosztMagazynowy");
            this.fieldKosztMagazynowy1.Name = "fieldKosztMagazynowy1";
            // 
            // Raport_PWOdpady_Przestawna
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PWOdpady_Przestawna";
            this.Text = "Raport PW odpadów - przestawna";
            this.Load += new EventHandler(this.Raport_PWOdpady_Przestawna_Load);
            ((ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((ISupportInitialize)(this.Lista)).EndInit();
            ((ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
