/*
 * Builds a pivot table of waste quantities in kilograms: branch and voivodeship on rows, waste
 * code on columns. The Odśwież handler asks Baza.Raport.RozbiciePW_GetOdpady for records between
 * the two date editors and collapses them into one PozycjaRaportu per branch, voivodeship and
 * waste-code triple. It then binds that list to the pivot control, which lays the rows out by the
 * fields set up in InitializeComponent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    public class Raport_PWO_Przestawna : XtraForm
    {
        /// <summary>
        /// Holds the aggregated rows from the latest refresh; it is rebuilt from scratch each time.
        /// </summary>
        List<PozycjaRaportu> Raport;
        private IContainer components;
        private PivotGridControl Lista;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarButtonItem Przycisk_Odswiez;
        private PivotGridField pivotGridField1;
        private PivotGridField pivotGridField2;
        private PivotGridField pivotGridField3;
        private PivotGridField pivotGridField4;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarSubItem MenuEksportuj;

        public Raport_PWO_Przestawna()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Before anything is fetched, the culture is set on the UI thread and persists after this
        /// form closes.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ustawienie kultury dla Polski
            CultureInfo kulturaPL = new CultureInfo("pl-PL");
            Thread.CurrentThread.CurrentCulture = kulturaPL;
            Thread.CurrentThread.CurrentUICulture = kulturaPL;

            Raport = new List<PozycjaRaportu>();
            // The editor values are passed as raw objects, so an empty date editor sends null to
            // the query method.
            foreach (XPGradedRaportSQL.Raport_WO PW in Baza.Raport.RozbiciePW_GetOdpady(DataOd.EditValue, DataDo.EditValue))
            {
                string KodOdpadu = PW.KodOdpadu;
                string Wojewodztwo = PW.Województwo;
                string Oddzial = PW.Oddzial;
                // Linear search over the rows built so far; the key uses ordinal string equality,
                // and null matches null, so records with missing values group together. For
                // example (A, X, Y, 10), (A, X, Y, 5), (B, X, Y, 3) yields two rows holding 15 and
                // 3.
                PozycjaRaportu Pozycja = Raport.FirstOrDefault(p => p.KodOdpadu == KodOdpadu && p.Województwo == Wojewodztwo && p.Oddzial == Oddzial);
                if (Pozycja == null)
                {
                    Raport.Add(new PozycjaRaportu
                    {
                        Oddzial = PW.Oddzial,
                        Województwo = PW.Województwo,
                        KodOdpadu = PW.KodOdpadu,
                        Ilosc = PW.Kg
                    });
                }
                else
                {
                    // Adds to the existing row; because the pivot also sums its data field,
                    // pre-aggregating here changes the row count but not the cell totals.
                    Pozycja.Ilosc += PW.Kg;
                }
            }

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
        /// Field names here must match the DataSourceColumnBinding strings of the pivot fields.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Oddzial { get; set; }
            public string Województwo { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Ilosc { get; set; }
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
        /// Declares Oddzial and Województwo as row fields, KodOdpadu as the column field, and Ilosc
        /// as the data field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Lista = new PivotGridControl();
            this.pivotGridField1 = new PivotGridField();
            this.pivotGridField2 = new PivotGridField();
            this.pivotGridField3 = new PivotGridField();
            this.pivotGridField4 = new PivotGridField();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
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
            this.Lista.Fields.AddRange(new PivotGridField[] {
                this.pivotGridField1,
                this.pivotGridField2,
                this.pivotGridField3,
                this.pivotGridField4});
            this.Lista.Location = new Point(0, 28);
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new Size(900, 472);
            this.Lista.TabIndex = 0;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "Oddział";
            this.pivotGridField1.DataBinding = new DataSourceColumnBinding("Oddzial");
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = PivotArea.RowArea;
            this.pivotGridField2.AreaIndex = 1;
            this.pivotGridField2.Caption = "Województwo";
            this.pivotGridField2.DataBinding = new DataSourceColumnBinding("Województwo");
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = PivotArea.ColumnArea;
            this.pivotGridField3.AreaIndex = 0;
            this.pivotGridField3.Caption = "Kod odpadu";
            this.pivotGridField3.DataBinding = new DataSourceColumnBinding("KodOdpadu");
            this.pivotGridField3.Name = "pivotGridField3";
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = PivotArea.DataArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.Caption = "Ilość [kg]";
            this.pivotGridField4.DataBinding = new DataSourceColumnBinding("Ilosc");
            this.pivotGridField4.Name = "pivotGridField4";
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
                this.MenuDrukuj,
                this.MenuDrukuj_Drukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj});
            this.PaskiNarzedzi.MaxItemId = 7;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemDateEdit1,
                this.repositoryItemDateEdit2});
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
                new LinkPersistInfo(this.MenuDrukuj, true),
                new LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.Text = "Narzędzia";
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
            // Raport_PWO_Przestawna
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_PWO_Przestawna";
            this.Text = "Raport PWO - przestawna";
            ((ISupportInitialize)(this.Lista)).EndInit();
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
