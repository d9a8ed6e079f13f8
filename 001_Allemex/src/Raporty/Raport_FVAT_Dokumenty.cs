/*
 * Lists VAT invoice data for a date range in one of two modes chosen at construction. In documents
 * mode, a SQL query over document headers, entries and contractor data returns each entry of FA or
 * FS documents as its own row. In goods mode, an XPO query over the program's invoice lines is
 * grouped in memory by goods name, unit and waste code. Both paths end in Pokaz, which stores the
 * list, writes the net total into a column caption and rebinds the grid. Printing exports a header
 * report to HTML, splices in chosen template lines and writes a second HTML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Spreadsheet;

using System.Net.Http.Headers;
using System.Net.Http;

using System.IO;
using System.IO.Compression;

using System.Xml.Serialization;



using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ElzabSoftOmega;
using System.Text;
using System.Runtime.InteropServices.ComTypes;
using System.Linq;
using DevExpress.XtraPrinting.BarCode.Native;
using DevExpress.XtraScheduler;
using System.Data;
using System.Drawing.Printing;
using System.Diagnostics;
using DevExpress.XtraReports.UI;
using System.Data.OleDb;
using System.IO.Ports;
using DevExpress.XtraBars.Alerter;
using System.Data.SqlClient;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Customization;

namespace Allemex.Raporty
{
    /// <summary>
    /// No Load handler is wired, so the date editors start empty and nothing is listed until both
    /// are filled and refresh is clicked.
    /// </summary>
    public class Raport_FVAT_Dokumenty : DevExpress.XtraEditors.XtraForm
    {
        #region Klasy wewnetrzne
        /// <summary>
        /// One VAT invoice entry as a flat grid row, or (by goods) one goods' sum.
        /// </summary>
        private class PozycjaRaportu
        {
            /// <summary>
            /// Filled only in documents mode. Goods rows keep the default value, and the column is
            /// hidden there.
            /// </summary>
            public DateTime Data
            { get; set; }

            public string Numer
            { get; set; }

            /// <summary>
            /// Holds one entry's value in documents mode and a group sum in goods mode. Pokaz adds
            /// these up for the caption total.
            /// </summary>
            public decimal WartoscNetto
            { get; set; }

            /// <summary>
            /// Documents mode takes the contractor table's Kod. Goods mode takes the invoice line's
            /// own KodOdpadu and groups by it.
            /// </summary>
            public string KodOdpadu
            { get; set; }

            /// <summary>
            /// In goods mode, the sum of the group's line quantities.
            /// </summary>
            public decimal IloscTowaru
            { get; set; }

            /// <summary>
            /// The documents' query returns no unit: only the goods rows fill Jednostka.
            /// </summary>
            public string Jednostka
            { get; set; }

            public string NazwaTowaru
            { get; set; }
        }
        #endregion

        /// <summary>
        /// Replaced by Pokaz on every refresh. Documents mode fills it first and then passes the
        /// same list to Pokaz.
        /// </summary>
        private List<PozycjaRaportu> Raport;  // wlasciwy raport do drukowania

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        /// <summary>
        /// The parameterless form leaves WedlugTowarow false, which gives documents mode.
        /// </summary>
        public Raport_FVAT_Dokumenty()
        {
            InitializeComponent();
        }

        /// <summary>True for "Pozycje według towarów": the program's own invoice lines summed by goods.</summary>
        private readonly bool WedlugTowarow;

        /// <summary>With wedlugTowarow, one row per goods name, unit and waste code of the period's VAT invoices (no date or number).</summary>
        public Raport_FVAT_Dokumenty(bool wedlugTowarow) : this()
        {
            WedlugTowarow = wedlugTowarow;
            // Documents mode keeps the designer caption and every column.
            if (!wedlugTowarow) return;
            Text = "Pozycje według towarów";
            // Both columns are hidden because grouped rows carry neither value.
            colData.Visible = colNumer.Visible = false;
        }

        /// <summary>The lines of the VAT invoices issued from od to do_ (whole days), summed by goods name, unit and waste code.</summary>
        private static List<PozycjaRaportu> PozycjeWedlugTowarow(DateTime od, DateTime do_) =>
            new DevExpress.Xpo.XPQuery<Allemex.Faktury.FakturaVATPozycja>(new DevExpress.Xpo.UnitOfWork()).Where(p => p.FakturaVAT.DataWystawienia >= od && p.FakturaVAT.DataWystawienia < do_.AddDays(1)).ToList()
                .GroupBy(p => new { p.NazwaTowaru, p.JM, p.KodOdpadu }).OrderBy(g => g.Key.NazwaTowaru)
                .Select(g => new PozycjaRaportu { NazwaTowaru = g.Key.NazwaTowaru, Jednostka = g.Key.JM, KodOdpadu = g.Key.KodOdpadu, IloscTowaru = g.Sum(p => p.Ilosc), WartoscNetto = g.Sum(p => p.WartoscNetto) }).ToList();

        // Odswiezenie
        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without both dates the click does nothing.
            if (DataOd.EditValue == null || DataDo.EditValue == null)
                return;

            // .Date drops any time part before either path uses the dates.
            DateTime DataOD = ((DateTime)DataOd.EditValue).Date;
            DateTime DataDO = ((DateTime)DataDo.EditValue).Date;
            // Goods mode skips the SQL query entirely.
            if (WedlugTowarow)
            {
                Pokaz(PozycjeWedlugTowarow(DataOD, DataDO));
                return;
            }

            // Only types FA and FS pass, ordered by date and then number, so a document's entries
            // appear together. Each entry stays a separate row and nothing is merged.
            string zapytanie = "SELECT BufferOut.DataDokumentu, BufferOut.NumerPelny, Zapisy.WartoscNetto, Zapisy.Ilosc, Zapisy.NazwaZapisuKSH, Dane.Kod FROM BufferOut ";
            zapytanie += "INNER JOIN Zapisy ON BufferOut.NumerPelny=Zapisy.KSH_Numer INNER JOIN Dane ON Zapisy.IdDane=Dane.IdDane ";
            zapytanie += "WHERE BufferOut.DataDokumentu>=@d1 AND BufferOut.DataDokumentu<=@d2 AND (BufferOut.Typ=@t1 OR BufferOut.Typ=@t2) ";
            zapytanie += "ORDER BY BufferOut.DataDokumentu, BufferOut.NumerPelny";

            // Uses the shared Komendy.polaczenieSQL connection. The reader is emptied into a
            // DataTable and closed before rows are built.
            SqlCommand pt = new SqlCommand(zapytanie, Komendy.polaczenieSQL);
            pt.Parameters.Add(new SqlParameter("@d1", DataOD));
            pt.Parameters.Add(new SqlParameter("@d2", DataDO));
            pt.Parameters.Add(new SqlParameter("@t1", "FA"));
            pt.Parameters.Add(new SqlParameter("@t2", "FS"));

            SqlDataReader dr = pt.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            dr.Close();

            Raport = new List<PozycjaRaportu>();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                PozycjaRaportu pr = new PozycjaRaportu();
                // The cast and the Convert.ToDecimal calls throw on a DBNull column value, so each
                // selected date, value and quantity must be present.
                pr.Data = (DateTime)dt.Rows[i]["DataDokumentu"];
                pr.Numer = dt.Rows[i]["NumerPelny"].ToString();
                pr.WartoscNetto = Convert.ToDecimal(dt.Rows[i]["WartoscNetto"]);
                pr.IloscTowaru = Convert.ToDecimal(dt.Rows[i]["Ilosc"]);
                // Kod comes from the contractor row joined through Zapisy.IdDane.
                pr.KodOdpadu = dt.Rows[i]["Kod"].ToString();
                pr.NazwaTowaru = dt.Rows[i]["NazwaZapisuKSH"].ToString();

                Raport.Add(pr);
            }
            Pokaz(Raport);
        }

        /// <summary>Shows the rows, with their net total in the value column's caption.</summary>
        private void Pokaz(List<PozycjaRaportu> pozycje)
        {
            // Replacing Raport here keeps printing and the grid on the same list.
            Raport = pozycje;
            // The sum of an empty list is 0, giving "razem: 0.00". With 100.50 and 20.25 the
            // caption reads "Wartość netto (razem: 120.75)", with the separator following the
            // current culture.
            decimal RazemNetto = Raport.Sum(p => p.WartoscNetto);
            colWartoscNetto.Caption = "Wartość netto (razem: " + RazemNetto.ToString("f2") + ")";

            // Clearing first makes the grid rebind even when it receives a list it has held
            // before.
            Lista.DataSource = null;
            Lista.DataSource = Raport;
        }

        #region Drukowanie
        /// <summary>
        /// When podglad is true, the result opens in the system's default HTML handler. When it is
        /// false, a print dialog is shown.
        /// </summary>
        private void Drukuj(bool podglad)
        {
            // The repository dialog picks a template. A type of 0 ends printing before any file is
            // written.
            RepozytoriumRaportow rr = new RepozytoriumRaportow();
            rr.ShowDialog();
            if (rr.TypWybranegoRaportu == 0)
                return;

            // A header report whose bNaglowek label receives this form's caption, wrapped in a
            // ReportPrintTool with its print status dialog turned off.
            Dodatki.XRNaglowekRaportu dNaglowek = new Dodatki.XRNaglowekRaportu();
            ReportPrintTool printTool = new ReportPrintTool(dNaglowek);

            ((DevExpress.XtraReports.UI.XtraReport)printTool.Report).PrintingSystem.ShowPrintStatusDialog = false;

            ((Dodatki.XRNaglowekRaportu)((DevExpress.XtraReports.UI.XtraReport)printTool.Report)).bNaglowek.Text = this.Text;

            // Windows-1250 is set both as the declared charset and as the writing encoding, and
            // the reader below uses the same code page to read the file back.
            DevExpress.XtraPrinting.HtmlExportOptions opcje_eksportuHTML = new DevExpress.XtraPrinting.HtmlExportOptions();
            opcje_eksportuHTML.CharacterSet = "windows-1250";
            opcje_eksportuHTML.TableLayout = true;
            opcje_eksportuHTML.Encoding = System.Text.Encoding.GetEncoding("windows-1250");
            opcje_eksportuHTML.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.DifferentFiles;
            // Form.ActiveForm is the application's active form at this moment, not necessarily
            // this one.
            opcje_eksportuHTML.Title = "Raport: " + Raport_FVAT_Dokumenty.ActiveForm.Text;

            // The export always writes the same file in the startup folder, replacing the previous
            // one.
            printTool.Report.ExportToHtml(Application.StartupPath + "\\printTool.Report.htm", opcje_eksportuHTML);

            String wzorzec = rr.Zwroc_XML(rr.TypWybranegoRaportu);

            // Splits the template into lines with blanks dropped. CR and LF both act as
            // separators, so a CRLF pair yields no empty entries.
            char[] znaki = new char[] { '\r', '\n' };
            String[] wiersze = wzorzec.Split(znaki, StringSplitOptions.RemoveEmptyEntries);
            int LiczbaWierszy = wiersze.Length;

            StreamReader ReadFile = new StreamReader(Application.StartupPath + "\\printTool.Report.htm", System.Text.Encoding.GetEncoding("windows-1250"));
            // append is false, so DoWydruku.htm is overwritten on each print.
            StreamWriter Drukuj = new StreamWriter(Application.StartupPath + "\\DoWydruku.htm", false, System.Text.Encoding.GetEncoding("windows-1250"));

            String Wiersz;
            int WierszNr = 0;

            while ((Wiersz = ReadFile.ReadLine()) != null)
            {
                // A line containing "Odswiez: 60" is written out as an empty line instead.
                if (Wiersz.Contains("Odswiez: 60"))
                    Wiersz = "";

                // At the first line with PageHeader and without uiCreatedDate, every template line
                // is written before it. WierszNr then equals LiczbaWierszy, so later matches
                // insert nothing and the template appears once.
                if (Wiersz.Contains("PageHeader") & (!Wiersz.Contains("uiCreatedDate")))
                    while (WierszNr < LiczbaWierszy)
                    {
                        Drukuj.WriteLine(wiersze[WierszNr]);
                        WierszNr++;
                    }

                // The exported line itself always follows any inserted template lines.
                Drukuj.WriteLine(Wiersz);
            }

            // The writer is flushed and closed before the file is opened or the dialog shown.
            Drukuj.Flush();
            Drukuj.Close();
            ReadFile.Close();

            // Process.Start with a file path opens the file with the shell's associated program.
            if (podglad)
                Process.Start(Application.StartupPath + "\\DoWydruku.htm");
            else
            {
                PrintDialog p = new PrintDialog();
                p.ShowDialog();
                // Procedury drukowania HTMLi nie dzialaja !!! Trzeba uzyc zewnetrznej przegladarki do tego !!!!
            }
        }

        /// <summary>
        /// Print path: builds the file and shows the print dialog.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        /// <summary>
        /// Preview path: builds the file and opens it.
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Drukuj(true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, columns and toolbar. It hooks the refresh and print handlers but no
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SuspendLayout();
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
                this.colData, this.colNumer, this.colWartoscNetto, this.colKodOdpadu,
                this.colIloscTowaru, this.colJednostka, this.colNazwaTowaru });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // kolumny
            // 
            this.colData.Caption = "Data";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 0;
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 1;
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 2;
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 3;
            this.colIloscTowaru.Caption = "Ilość";
            this.colIloscTowaru.FieldName = "IloscTowaru";
            this.colIloscTowaru.Name = "colIloscTowaru";
            this.colIloscTowaru.Visible = true;
            this.colIloscTowaru.VisibleIndex = 4;
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 5;
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 6;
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
                this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.MenuEksportuj,
                this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku });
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
                new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez),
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
            // Przycisk_Odswiez
            // 
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.Id = 2;
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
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
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 5;
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Id = 6;
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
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
            // Raport_FVAT_Dokumenty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_FVAT_Dokumenty";
            this.Text = "Raport FVAT - dokumenty";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
