/*
 * Loads SQL Server rows into a list of PozycjaRaportu and shows them in a pivot grid. Kontrahent
 * and KodOdpadu form the rows, year and month form the columns, and Masa is summed in the data
 * area. The chart takes its data from the pivot grid, so it redraws from whatever the grid
 * aggregates. Loading happens only in Otworz, which runs only on the Odśwież toolbar click, so the
 * form opens empty. Month columns use a custom sort so names appear in calendar order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;

namespace Allemex.Wykresy
{
    /// <summary>
    /// The toolbar docks on top, and a vertical split places the pivot grid above the chart.
    /// </summary>
    public class Wykres_PrzekazaniaOdpadow_KPO_Kontrahenci : XtraForm
    {
        /// <summary>
        /// Replaced by a new list on each refresh and then bound to Lista.
        /// </summary>
        private List<PozycjaRaportu> raport;

        private System.ComponentModel.IContainer components = null;
        private PivotGridControl Lista;
        private PivotGridField pivotGridField1;
        private PivotGridField pivotGridField3;
        /// <summary>
        /// Its Series, Arguments and Values members read the pivot grid's chart data, so the chart
        /// runs no query of its own.
        /// </summary>
        private ChartControl Wykres;
        private PivotGridField pivotGridField2;
        private PivotGridField pivotGridField4;
        private PivotGridField pivotGridField5;
        private SplitContainerControl splitContainerControl1;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem PrzyciskOdswiez;

        public Wykres_PrzekazaniaOdpadow_KPO_Kontrahenci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a connection, reads all matching rows in one query ordered by year then month,
        /// closes the connection and rebinds the grid.
        /// </summary>
        private void Otworz()
        {
            raport = new List<PozycjaRaportu>();

            XpoDefault.DataLayer = XpoDefault.GetDataLayer(Baza.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.None);

            SqlConnection osConnection = new SqlConnection();
            osConnection.ConnectionString = Baza.ConnectionString;
            osConnection.Open();

            string zapytanie = "";

            zapytanie = "";
            zapytanie += "SELECT ";
            zapytanie += "  (FK_SUBIEKT.SB_ID-1000) AS KON_ID, ";
            zapytanie += "  MONTH(KartyPrzekazaniaOdpadow.Data) AS MIESIAC_ID, ";
            zapytanie += "  YEAR(KartyPrzekazaniaOdpadow.Data) AS ROK_ID, ";
            zapytanie += "  FK_SUBIEKT.SB_AKTYWNY AS KON_AKTYWNY, ";
            zapytanie += "  FK_SUBIEKT.SB_TRESC AS KONTRAHENT, ";
            zapytanie += "  Odpady.KodOdpadu, ";
            zapytanie += "  KartyPrzekazaniaOdpadow.Masa ";
            zapytanie += "FROM Odpady INNER JOIN KartyPrzekazaniaOdpadow ON KartyPrzekazaniaOdpadow.Id = Odpady.FK_KartyPrzekazaniaOdpadowId ";
            // This INNER JOIN condition acts as a filter, keeping only cards whose TypKarty is 1.
            zapytanie += "  AND (KartyPrzekazaniaOdpadow.TypKarty = 1) ";
            // Joins on SB_KOD = KontrahentKod. A card with no matching code is dropped.
            zapytanie += "INNER JOIN " + Baza.UZ_CDN_IdentyfikacjaProgramu + "..FK_SUBIEKT AS FK_SUBIEKT ON FK_SUBIEKT.SB_KOD = KartyPrzekazaniaOdpadow.KontrahentKod ";
            // This join only filters: it requires a KONTRAHENT row whose ID equals SB_ID and
            // selects none of its columns.
            zapytanie += "INNER JOIN KONTRAHENT ON KONTRAHENT.ID = FK_SUBIEKT.SB_ID ";
            zapytanie += "ORDER BY ROK_ID, MIESIAC_ID;";

            SqlCommand osCommand = new SqlCommand(zapytanie, osConnection);
            SqlDataReader osReader = osCommand.ExecuteReader();

            // pobranie rekordów
            while (osReader.Read())
            {
                // Each waste row becomes one entry carrying the card's Masa. A card with Masa 5
                // and two Odpady rows yields two entries of 5, each under its own KodOdpadu. A
                // NULL date or mass makes Convert throw.
                raport.Add(new PozycjaRaportu()
                {
                    Kontrahent = osReader["KONTRAHENT"].ToString().Trim(),
                    Rok = Convert.ToInt32(osReader["ROK_ID"]),
                    Miesiac_Id = Convert.ToInt32(osReader["MIESIAC_ID"]),
                    KodOdpadu = osReader["KodOdpadu"].ToString().Trim(),
                    Masa = Convert.ToDecimal(osReader["Masa"])
                });
            }

            osReader.Close();
            osConnection.Close();

            Lista.DataSource = raport;

            // Expands every row and column group so all levels show at once.
            Lista.ExpandAll();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Otworz();
        }

        /// <summary>
        /// Miesiac holds month names, which would sort alphabetically. For this field only, rows
        /// are compared by Miesiac_Id. Luty (2) against Styczeń (1) gives CompareTo = 1, so Styczeń
        /// comes first. Other fields return without setting Handled and keep default sorting.
        /// </summary>
        private void Lista_CustomFieldSort(object sender, PivotGridCustomFieldSortEventArgs e)
        {
            if (e.Field != pivotGridField3) return;
            int m1 = Convert.ToInt32(e.GetListSourceColumnValue(e.ListSourceRowIndex1, "Miesiac_Id"));
            int m2 = Convert.ToInt32(e.GetListSourceColumnValue(e.ListSourceRowIndex2, "Miesiac_Id"));
            e.Result = m1.CompareTo(m2);
            e.Handled = true;
        }

        /// <summary>
        /// components owns the BarManager, so disposing it also releases the toolbar.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.Lista = new PivotGridControl();
            this.pivotGridField1 = new PivotGridField();
            this.pivotGridField2 = new PivotGridField();
            this.pivotGridField3 = new PivotGridField();
            this.pivotGridField4 = new PivotGridField();
            this.pivotGridField5 = new PivotGridField();
            this.Wykres = new ChartControl();
            this.PaskiNarzedzi = new BarManager(this.components);
            this.bar1 = new Bar();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wykres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.Lista);
            this.splitContainerControl1.Panel2.Controls.Add(this.Wykres);
            // 
            // Lista
            // 
            this.Lista.Dock = DockStyle.Fill;
            this.Lista.Fields.AddRange(new PivotGridField[] {
                this.pivotGridField1,
                this.pivotGridField2,
                this.pivotGridField3,
                this.pivotGridField4,
                this.pivotGridField5 });
            this.Lista.Name = "Lista";
            this.Lista.CustomFieldSort += new PivotGridCustomFieldSortEventHandler(this.Lista_CustomFieldSort);
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = PivotArea.RowArea;
            this.pivotGridField1.AreaIndex = 0;
            this.pivotGridField1.Caption = "Kontrahent";
            this.pivotGridField1.FieldName = "Kontrahent";
            this.pivotGridField1.Name = "pivotGridField1";
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = PivotArea.ColumnArea;
            this.pivotGridField2.AreaIndex = 0;
            this.pivotGridField2.Caption = "Rok";
            this.pivotGridField2.FieldName = "Rok";
            this.pivotGridField2.Name = "pivotGridField2";
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.Area = PivotArea.ColumnArea;
            this.pivotGridField3.AreaIndex = 1;
            this.pivotGridField3.Caption = "Miesiąc";
            this.pivotGridField3.FieldName = "Miesiac";
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.SortMode = PivotSortMode.Custom;
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = PivotArea.RowArea;
            this.pivotGridField4.AreaIndex = 1;
            this.pivotGridField4.Caption = "Kod odpadu";
            this.pivotGridField4.FieldName = "KodOdpadu";
            this.pivotGridField4.Name = "pivotGridField4";
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.Area = PivotArea.DataArea;
            this.pivotGridField5.AreaIndex = 0;
            this.pivotGridField5.Caption = "Masa";
            this.pivotGridField5.FieldName = "Masa";
            this.pivotGridField5.Name = "pivotGridField5";
            // 
            // Wykres
            // 
            this.Wykres.DataSource = this.Lista;
            this.Wykres.Dock = DockStyle.Fill;
            this.Wykres.Name = "Wykres";
            this.Wykres.SeriesDataMember = "Series";
            this.Wykres.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.Wykres.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new BarItem[] { this.PrzyciskOdswiez });
            this.PaskiNarzedzi.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.PrzyciskOdswiez, BarItemPaintStyle.CaptionGlyph) });
            this.bar1.Text = "Narzędzia";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.ImageOptions.Image = Properties.Resources.odswiez;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // Wykres_PrzekazaniaOdpadow_KPO_Kontrahenci
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Wykres_PrzekazaniaOdpadow_KPO_Kontrahenci";
            this.Text = "Przekazania odpadów - kontrahenci";
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Wykres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Property names must match the FieldName values set in InitializeComponent. Miesiac, not
        /// Miesiac_Id, is the column field.
        /// </summary>
        class PozycjaRaportu
        {
            public string KodOdpadu { get; set; }

            /// <summary>
            /// Kept alongside Miesiac because Lista_CustomFieldSort reads it by name from the list
            /// source.
            /// </summary>
            public int Miesiac_Id { get; set; }

            /// <summary>
            /// Maps 1 to 12 to month names shown as column headers. Any other value gives null.
            /// </summary>
            public string Miesiac
            {
                get
                {
                    switch (Miesiac_Id)
                    {
                        case 1:
                            return "Styczeń";
                        case 2:
                            return "Luty";
                        case 3:
                            return "Marzec";
                        case 4:
                            return "Kwiecień";
                        case 5:
                            return "Maj";
                        case 6:
                            return "Czerwiec";
                        case 7:
                            return "Lipiec";
                        case 8:
                            return "Sierpień";
                        case 9:
                            return "Wrzesień";
                        case 10:
                            return "Październik";
                        case 11:
                            return "Listopad";
                        case 12:
                            return "Grudzień";
                    }

                    return null;
                }
            }

            public decimal Masa { get; set; }

            public string Kontrahent { get; set; }

            public int Rok { get; set; }
        }
    }
}
