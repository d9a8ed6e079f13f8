/*
 * Builds a purchase summary over a date range. One SQL query joins contractor data, ledger entries
 * and document headers, and GenerujRaport folds its rows into one report row per full document
 * number. Each report row keeps the contractor of its first entry and up to ten distinct goods
 * names, each with a count of merged entries and a summed net value. The Load handler fills both
 * date editors with the current month before the first build, because GenerujRaport reads them.
 * The refresh button rebuilds from the editors and rebinds the grid, and printing and preview use
 * the grid control's own print support.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Spreadsheet;

using System.Net.Http.Headers;
using System.Net.Http;

using System.IO.Compression;

using System.Xml.Serialization;



using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraScheduler;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Data.OleDb;
using System.IO.Ports;
using DevExpress.XtraBars.Alerter;
using System.Data.SqlClient;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Raporty
{
    /// <summary>
    /// Form holding the report list in Raport and showing it in the Lista grid, whose columns bind
    /// by field name to PozycjaRaportu properties.
    /// </summary>
    public class Raport_FPOM_Zakupy_2 : DevExpress.XtraEditors.XtraForm
    {
        #region Klasy wewnetrzne
        /// <summary>
        /// One grid row per document. The ten PozycjaNN properties expose the goods names held in
        /// Pozycje by slot, so the grid can show them as fixed columns.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Numer
            { get; set; }

            public string Kontrahent
            { get; set; }

            /// <summary>
            /// Reads slot 0 without a count check. GenerujRaport creates every row with one entry
            /// already in Pozycje, so the index exists for the rows it builds.
            /// </summary>
            public string Pozycja01
            { get { return Pozycje[0].NazwaTowaru; } }

            /// <summary>
            /// Slots past the held count read as an empty string. For example, a document with
            /// three goods shows names in Pozycja01 to Pozycja03 and blanks in Pozycja04 to
            /// Pozycja10.
            /// </summary>
            public string Pozycja02
            { get { if (Pozycje.Count >= 2) return Pozycje[1].NazwaTowaru; return ""; } }

            public string Pozycja03
            { get { if (Pozycje.Count >= 3) return Pozycje[2].NazwaTowaru; return ""; } }

            public string Pozycja04
            { get { if (Pozycje.Count >= 4) return Pozycje[3].NazwaTowaru; return ""; } }

            public string Pozycja05
            { get { if (Pozycje.Count >= 5) return Pozycje[4].NazwaTowaru; return ""; } }

            public string Pozycja06
            { get { if (Pozycje.Count >= 6) return Pozycje[5].NazwaTowaru; return ""; } }

            public string Pozycja07
            { get { if (Pozycje.Count >= 7) return Pozycje[6].NazwaTowaru; return ""; } }

            public string Pozycja08
            { get { if (Pozycje.Count >= 8) return Pozycje[7].NazwaTowaru; return ""; } }

            public string Pozycja09
            { get { if (Pozycje.Count >= 9) return Pozycje[8].NazwaTowaru; return ""; } }

            public string Pozycja10
            { get { if (Pozycje.Count >= 10) return Pozycje[9].NazwaTowaru; return ""; } }

            public string Razem
            { get; set; }

            /// <summary>
            /// Distinct goods names in the order their first entry arrived, capped at ten by
            /// GenerujRaport.
            /// </summary>
            public List<Pozycja> Pozycje
            { get; set; }
        }

        /// <summary>
        /// One goods name within a document, with its numbers kept as text.
        /// </summary>
        private class Pozycja
        {
            public string NazwaTowaru
            { get; set; }

            /// <summary>
            /// Number of query rows merged into this slot, not a quantity column from the database.
            /// It starts at "1" and goes up by one per match.
            /// </summary>
            public string Ilosc
            { get; set; }

            /// <summary>
            /// Running net sum written with format "f2", so 12.50 plus 7.25 stores "19.75". It is
            /// parsed back with Convert.ToDecimal under the same current culture before each
            /// addition.
            /// </summary>
            public string Wartosc
            { get; set; }
        }
        #endregion

        /// <summary>
        /// Rebuilt as a new list on every GenerujRaport call and bound to Lista afterwards.
        /// </summary>
        private List<PozycjaRaportu> Raport;  // wlasciwy raport do drukowania

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumer;
        private DevExpress.XtraGrid.Columns.GridColumn kolKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn kolPozycja01;
        /// <summary>
        /// Shared by the contractor and goods columns. Together with RowAutoHeight it lets long
        /// names wrap inside taller rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
        private DevExpress.XtraGrid.Columns.GridColumn kolPozycja02;
        private DevExpress.XtraGrid.Columns.GridColumn kolPozycja03;
        private DevExpress.XtraGrid.Columns.GridColumn Pozycja04;
        private DevExpress.XtraGrid.Columns.GridColumn Pozycja05;
        private DevExpress.XtraGrid.Columns.GridColumn Pozycja06;
        private DevExpress.XtraGrid.Columns.GridColumn Pozycja07;
        private DevExpress.XtraGrid.Columns.GridColumn Pozycja08;
        private DevExpress.XtraGrid.Columns.GridColumn Pozycja09;
        private DevExpress.XtraGrid.Columns.GridColumn Pozycja10;
        private DevExpress.XtraGrid.Columns.GridColumn kolRazem;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;

        public Raport_FPOM_Zakupy_2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the range to the whole current month, e.g. a 30-day month gives day 1 to day 30,
        /// then builds and binds. The editors must hold values before GenerujRaport casts them.
        /// </summary>
        private void Raport_FPOM_Zakupy_2_Load(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            int LiczbaDniWMiesiacu = DateTime.DaysInMonth(dt.Year, dt.Month);

            DataOd.EditValue = new DateTime(dt.Year, dt.Month, 1);
            DataDo.EditValue = new DateTime(dt.Year, dt.Month, LiczbaDniWMiesiacu);

            GenerujRaport();
            Lista.DataSource = Raport;
        }

        // Generuje dane raportu
        private void GenerujRaport()
        {
            // Both editors must hold a DateTime, since a null value cannot be unboxed to DateTime.
            // .Date drops any time part the editor carries.
            DateTime DataOD = ((DateTime)DataOd.EditValue).Date;
            DateTime DataDO = ((DateTime)DataDo.EditValue).Date;

            // abs() makes every net value positive. Ordering by document number and then entry Id
            // delivers a document's entries together and in entry order, which decides which goods
            // land in slot 1, slot 2 and so on.
            string zapytanie = "SELECT BufferOut.NumerPelny, Dane.Nazwa1, Zapisy.NazwaZapisuKSH, abs(Zapisy.WartoscNetto) as WartoscNetto FROM Dane ";
            zapytanie += "INNER JOIN Zapisy ON Dane.IdDane=Zapisy.IdDane INNER JOIN BufferOut ON Zapisy.KSH_Numer=BufferOut.NumerPelny ";
            zapytanie += "WHERE BufferOut.DataDokumentu>=@d1 AND BufferOut.DataDokumentu<=@d2 ORDER BY BufferOut.NumerPelny, Zapisy.Id";

            // Runs on the shared connection Komendy.polaczenieSQL. The reader is drained into a
            // DataTable and closed before any report work begins.
            SqlCommand pt = new SqlCommand(zapytanie, Komendy.polaczenieSQL);
            pt.Parameters.Add(new SqlParameter("@d1", DataOD));
            pt.Parameters.Add(new SqlParameter("@d2", DataDO));

            SqlDataReader dr = pt.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            dr.Close();

            #region Tworzenie raportu
            // A fresh list, so a refresh never mixes rows from an earlier range.
            Raport = new List<PozycjaRaportu>();

            /// Po dokumentach - FPOM
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string NumerDokumentu = dt.Rows[i]["NumerPelny"].ToString();
                string Kontrahent = dt.Rows[i]["Nazwa1"].ToString();
                string NazwaTowaru = dt.Rows[i]["NazwaZapisuKSH"].ToString();
                decimal WartoscNetto = Convert.ToDecimal(dt.Rows[i]["WartoscNetto"]);

                // Looks for an existing row with the same full document number. A result of -1
                // means this is the document's first entry.
                int IndeksPozycjaRaportu = -1;
                for (int k = 0; k < Raport.Count; k++)
                {
                    if (Raport[k].Numer.Equals(NumerDokumentu))
                    {
                        IndeksPozycjaRaportu = k;
                        break;
                    }
                }

                // Jezeli znaleziono dokument to dopisujemy pozostale dane
                if (IndeksPozycjaRaportu != -1)
                {
                    /// Pobranie planowanej liczby towarow do wlasciwej listy
                    int LiczbaTowarow = Raport[IndeksPozycjaRaportu].Pozycje.Count;
                    // An entry whose name matches a held slot is merged into it, for example a
                    // second entry named like slot 2 makes its quantity 2. A new name takes a new
                    // slot while fewer than ten goods are held; otherwise it is dropped.
                    bool Scalono = false;
                    // Names are compared with string.Equals, which is ordinal and case-sensitive,
                    // so names differing only in case take separate slots.
                    for (int j = 0; j < LiczbaTowarow; j++)
                    {
                        if (Raport[IndeksPozycjaRaportu].Pozycje[j].NazwaTowaru.Equals(NazwaTowaru))
                        {
                            Raport[IndeksPozycjaRaportu].Pozycje[j].Ilosc = (Convert.ToDecimal(Raport[IndeksPozycjaRaportu].Pozycje[j].Ilosc) + 1).ToString();
                            Raport[IndeksPozycjaRaportu].Pozycje[j].Wartosc = (Convert.ToDecimal(Raport[IndeksPozycjaRaportu].Pozycje[j].Wartosc) + WartoscNetto).ToString("f2");
                            Scalono = true;
                            break;
                        }
                    }
                    // Ten is the number of PozycjaNN columns. Names beyond the tenth are not
                    // stored and never reach the grid.
                    if (!Scalono && LiczbaTowarow < 10)
                    {
                        Raport[IndeksPozycjaRaportu].Pozycje.Add(new Pozycja { NazwaTowaru = NazwaTowaru, Wartosc = WartoscNetto.ToString("f2"), Ilosc = "1" });
                    }
                }
                else
                {
                    // A new document row takes the contractor of its first entry. Later entries of
                    // the same document do not change it.
                    PozycjaRaportu pr = new PozycjaRaportu();
                    pr.Kontrahent = Kontrahent;
                    pr.Numer = NumerDokumentu;
                    pr.Pozycje = new List<Pozycja>();
                    pr.Pozycje.Add(new Pozycja { NazwaTowaru = NazwaTowaru, Wartosc = WartoscNetto.ToString("f2"), Ilosc = "1" });

                    Raport.Add(pr);
                }
            }
            #endregion
        }

        // Odswiezenie
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rebuilds Raport from the current editor values before rebinding.
            GenerujRaport();

            try
            {
                // Adds the chosen range to the grid caption. Any exception while formatting is
                // swallowed, so the grid is still rebound.
                layoutControlItem1.Text += ": " + DataOd.EditValue.ToString() + " - " + DataDo.EditValue.ToString();
            }
            catch { }

            // Clearing DataSource first makes the grid drop its binding to the old list before it
            // takes the new one.
            Lista.DataSource = null;
            Lista.DataSource = Raport;
        }

        #region Drukowanie
        /// <summary>
        /// Preview and print both work from the grid control's current view, so they show the rows
        /// and columns on screen.
        /// </summary>
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.Print();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls, including the Load and item click handlers, so those
        /// handlers can only fire after the constructor has run this.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kolNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolPozycja01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Memo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.kolPozycja02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolPozycja03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pozycja04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pozycja05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pozycja06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pozycja07 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pozycja08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pozycja09 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pozycja10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolRazem = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Lista
            // 
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.Edytor_Memo });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.kolNumer, this.kolKontrahent, this.kolPozycja01, this.kolPozycja02, this.kolPozycja03,
                this.Pozycja04, this.Pozycja05, this.Pozycja06, this.Pozycja07, this.Pozycja08,
                this.Pozycja09, this.Pozycja10, this.kolRazem });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.RowAutoHeight = true;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // kolumny
            // 
            this.kolNumer.Caption = "Numer";
            this.kolNumer.FieldName = "Numer";
            this.kolNumer.Name = "kolNumer";
            this.kolNumer.Visible = true;
            this.kolNumer.VisibleIndex = 0;
            this.kolKontrahent.Caption = "Kontrahent";
            this.kolKontrahent.ColumnEdit = this.Edytor_Memo;
            this.kolKontrahent.FieldName = "Kontrahent";
            this.kolKontrahent.Name = "kolKontrahent";
            this.kolKontrahent.Visible = true;
            this.kolKontrahent.VisibleIndex = 1;
            this.kolPozycja01.Caption = "Pozycja 1";
            this.kolPozycja01.ColumnEdit = this.Edytor_Memo;
            this.kolPozycja01.FieldName = "Pozycja01";
            this.kolPozycja01.Name = "kolPozycja01";
            this.kolPozycja01.Visible = true;
            this.kolPozycja01.VisibleIndex = 2;
            this.kolPozycja02.Caption = "Pozycja 2";
            this.kolPozycja02.ColumnEdit = this.Edytor_Memo;
            this.kolPozycja02.FieldName = "Pozycja02";
            this.kolPozycja02.Name = "kolPozycja02";
            this.kolPozycja02.Visible = true;
            this.kolPozycja02.VisibleIndex = 3;
            this.kolPozycja03.Caption = "Pozycja 3";
            this.kolPozycja03.ColumnEdit = this.Edytor_Memo;
            this.kolPozycja03.FieldName = "Pozycja03";
            this.kolPozycja03.Name = "kolPozycja03";
            this.kolPozycja03.Visible = true;
            this.kolPozycja03.VisibleIndex = 4;
            this.Pozycja04.Caption = "Pozycja 4";
            this.Pozycja04.ColumnEdit = this.Edytor_Memo;
            this.Pozycja04.FieldName = "Pozycja04";
            this.Pozycja04.Name = "Pozycja04";
            this.Pozycja04.Visible = true;
            this.Pozycja04.VisibleIndex = 5;
            this.Pozycja05.Caption = "Pozycja 5";
            this.Pozycja05.ColumnEdit = this.Edytor_Memo;
            this.Pozycja05.FieldName = "Pozycja05";
            this.Pozycja05.Name = "Pozycja05";
            this.Pozycja05.Visible = true;
            this.Pozycja05.VisibleIndex = 6;
            this.Pozycja06.Caption = "Pozycja 6";
            this.Pozycja06.ColumnEdit = this.Edytor_Memo;
            this.Pozycja06.FieldName = "Pozycja06";
            this.Pozycja06.Name = "Pozycja06";
            this.Pozycja06.Visible = true;
            this.Pozycja06.VisibleIndex = 7;
            this.Pozycja07.Caption = "Pozycja 7";
            this.Pozycja07.ColumnEdit = this.Edytor_Memo;
            this.Pozycja07.FieldName = "Pozycja07";
            this.Pozycja07.Name = "Pozycja07";
            this.Pozycja07.Visible = true;
            this.Pozycja07.VisibleIndex = 8;
            this.Pozycja08.Caption = "Pozycja 8";
            this.Pozycja08.ColumnEdit = this.Edytor_Memo;
            this.Pozycja08.FieldName = "Pozycja08";
            this.Pozycja08.Name = "Pozycja08";
            this.Pozycja08.Visible = true;
            this.Pozycja08.VisibleIndex = 9;
            this.Pozycja09.Caption = "Pozycja 9";
            this.Pozycja09.ColumnEdit = this.Edytor_Memo;
            this.Pozycja09.FieldName = "Pozycja09";
            this.Pozycja09.Name = "Pozycja09";
            this.Pozycja09.Visible = true;
            this.Pozycja09.VisibleIndex = 10;
            this.Pozycja10.Caption = "Pozycja 10";
            this.Pozycja10.ColumnEdit = this.Edytor_Memo;
            this.Pozycja10.FieldName = "Pozycja10";
            this.Pozycja10.Name = "Pozycja10";
            this.Pozycja10.Visible = true;
            this.Pozycja10.VisibleIndex = 11;
            this.kolRazem.Caption = "Razem";
            this.kolRazem.FieldName = "Razem";
            this.kolRazem.Name = "kolRazem";
            this.kolRazem.Visible = true;
            this.kolRazem.VisibleIndex = 12;
            // 
            // Edytor_Memo
            // 
            this.Edytor_Memo.Name = "Edytor_Memo";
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
                this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.MenuEksportuj,
                this.MenuDrukuj, this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.MaxItemId = 7;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
            this.bar1.Text = "Narzędzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditWidth = 100;
            this.DataOd.Id = 0;
            this.DataOd.Name = "DataOd";
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditWidth = 100;
            this.DataDo.Id = 1;
            this.DataDo.Name = "DataDo";
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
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
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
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
            // barDockControls
            // 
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
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Zakupy";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // Raport_FPOM_Zakupy_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_FPOM_Zakupy_2";
            this.Text = "Raport FPOM - zakupy";
            this.Load += new System.EventHandler(this.Raport_FPOM_Zakupy_2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
