/*
 * Lists document entries for a date range as waste records. One SQL query returns entries of
 * eleven document types, skipping contractor code '30 14'. GenerujRaport cuts each code to four
 * characters and merges entries with the same document, code, municipality and date into one row
 * with summed quantity and net value. Znajdz does that lookup over the rows built so far, so
 * Raport is reset before the loop. The Load handler only sets the current month, and rows appear
 * after refresh. The five export items are built by NowaPozycjaEksportu inside
 * InitializeComponent, and printing uses the grid's own print support.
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
using System.Net.Mail;
using DevExpress.XtraLayout;
using System.Runtime.ExceptionServices;
using System.Linq.Expressions;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Repository;
using Allemex.Dodatki;

namespace Allemex.Raporty
{
    /// <summary>
    /// Form whose Lista grid binds by field name to the Dodatki.PozycjaRaportu rows held in Raport.
    /// </summary>
    public class Raport_KPO_DW_NieKomunalne : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced by a new list at the start of every GenerujRaport call.
        /// </summary>
        private List<Dodatki.PozycjaRaportu> Raport;  // wlasciwy raport do drukowania

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem WyborRodzajuDokumentu;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbRodzajDokumentu;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolTypDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn kolNumer;
        private DevExpress.XtraGrid.Columns.GridColumn kolData;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolGmina;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;

        #region Konstruktor
        public Raport_KPO_DW_NieKomunalne()
        {
            InitializeComponent();
        }
        #endregion

        #region Metody wewnetrzne
        /// <summary>
        /// Returns the first row whose document number, code, municipality and date all match, or
        /// null when none does. Raport must not be null.
        /// </summary>
        private Dodatki.PozycjaRaportu Znajdz(string NumerDokumentu, string KodOdpadu, string Gmina, DateTime Data)
        {
            int LiczbWierszy = Raport.Count;

            for (int i=0; i<LiczbWierszy; i++) 
            {
                // String == is an ordinal comparison, and DateTime equality compares the time part
                // too.
                if ((Raport[i].NumerDokumentu == NumerDokumentu)
                     && (Raport[i].KodOdpadu == KodOdpadu)
                     && (Raport[i].Gmina == Gmina)
                     && (Raport[i].Data == Data))
                     return Raport[i];
            }

            return null;            
        }

        /// <summary>
        /// Funkcja generuje wlasciwy raport, pobiera wymagane dane i umieszczam je w tablicy
        /// </summary>
        public void GenerujRaport()
        {
            // Reset first so Znajdz only sees rows from this run.
            Raport = new List<Dodatki.PozycjaRaportu>();

            // Both editors must hold a DateTime. Load fills them with the first and last day of
            // the month at midnight, and no .Date is applied here, so an entered time part is used
            // as is.
            DateTime DataOD = (DateTime)DataOd.EditValue;
            DateTime DataDO = (DateTime)DataDo.EditValue;

            // Dates are inclusive at both ends, and entries whose contractor Kod is exactly '30
            // 14' are left out. The eleven type parameters follow.
            String WarunkiBD = " (BufferOut.DataDokumentu>=@d1 AND BufferOut.DataDokumentu<=@d2) AND "
                    + "(Dane.Kod!='30 14') AND (BufferOut.Typ=@t1 OR BufferOut.Typ=@t2 OR BufferOut.Typ=@t3 OR "
                    + "BufferOut.Typ=@t4 OR BufferOut.Typ=@t5 OR BufferOut.Typ=@t6 OR BufferOut.Typ=@t7 OR "
                    + "BufferOut.Typ=@t8 OR BufferOut.Typ=@t9 OR BufferOut.Typ=@t10 OR BufferOut.Typ=@t11)";

            // Ordered by code and then document number, so entries of one document and code arrive
            // next to each other.
            String ZapytanieSQL = "SELECT BufferOut.Id, BufferOut.NumerPelny, BufferOut.DataDokumentu, BufferOut.Typ, "
                    + "Zapisy.Id, Zapisy.Ilosc, Zapisy.WartoscNetto, Dane.Kod FROM BufferOut INNER JOIN Zapisy ON "
                    + "BufferOut.NumerPelny=Zapisy.KSH_Numer INNER JOIN Dane ON Zapisy.IdDane=Dane.IdDane WHERE "
                    + WarunkiBD + " ORDER BY Dane.Kod, BufferOut.NumerPelny";

            SqlCommand pt = new SqlCommand(ZapytanieSQL, Komendy.polaczenieSQL);

            pt.Parameters.Add(new SqlParameter("@d1", DataOD));
            pt.Parameters.Add(new SqlParameter("@d2", DataDO));

            // The eleven accepted document types, one per parameter in WarunkiBD.
            pt.Parameters.Add(new SqlParameter("@t1", "RI"));
            pt.Parameters.Add(new SqlParameter("@t2", "FS"));
            pt.Parameters.Add(new SqlParameter("@t3", "FA"));
            pt.Parameters.Add(new SqlParameter("@t4", "WZ"));
            pt.Parameters.Add(new SqlParameter("@t5", "ML"));
            pt.Parameters.Add(new SqlParameter("@t6", "MR"));
            pt.Parameters.Add(new SqlParameter("@t7", "RA"));
            pt.Parameters.Add(new SqlParameter("@t8", "I+"));
            pt.Parameters.Add(new SqlParameter("@t9", "I-"));
            pt.Parameters.Add(new SqlParameter("@t10", "KB"));
            pt.Parameters.Add(new SqlParameter("@t11", "AG"));

            SqlDataReader dr = pt.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            dr.Close();

            #region Tworzenie raportu
            Dodatki.PozycjaRaportu LastPozycjaRaportu = null;

            /// Po dokumentach - KPO
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                String NumerDokumentu = dt.Rows[i]["NumerPelny"].ToString();
                String TypDokumentu = dt.Rows[i]["Typ"].ToString();
                DateTime DataDokumentu = (DateTime)dt.Rows[i]["DataDokumentu"];
                Int64 IdDokumentu = Convert.ToInt64(dt.Rows[i]["Id"]);

                decimal WartoscNetto = Convert.ToDecimal(dt.Rows[i]["WartoscNetto"]);
                decimal IloscTowaru = Convert.ToDecimal(dt.Rows[i]["Ilosc"]);

                String KolKodOdpadu = dt.Rows[i]["Kod"].ToString();
                // Cuts codes to four characters. With a space, characters 0-1 and 3-4 are kept, so
                // "12 34" gives "1234", and such a code needs at least five characters or
                // Substring throws. Without a space, the code is cut to six and then to its first
                // four, so "123456" gives "1234". A code under four characters, e.g. "123", stays
                // unchanged.
                int IndeksKodOdpadu = dt.Rows[i]["Kod"].ToString().IndexOf(' ');
                if (IndeksKodOdpadu > -1)
                    KolKodOdpadu = dt.Rows[i]["Kod"].ToString().Substring(0, 2) + dt.Rows[i]["Kod"].ToString().Substring(3, 2);
                else
                {
                    if (KolKodOdpadu.Length >= 6)
                        KolKodOdpadu = KolKodOdpadu.Substring(0, 6);

                    if (KolKodOdpadu.Length >= 4)
                        KolKodOdpadu = KolKodOdpadu.Substring(0, 2) + KolKodOdpadu.Substring(2, 2);
                }

                // jezeli znaleziony, dopisujemy odpad
                String KolGmina = "";
                // KolGmina is always empty here, so the match in effect uses number, cut code and
                // date.
                Dodatki.PozycjaRaportu PozycjaRaportu = Znajdz(NumerDokumentu, KolKodOdpadu, KolGmina, DataDokumentu);

                if (PozycjaRaportu != null)
                {
                    // A merge adds quantity and value. For example, quantities 2.5 and 1.5 with
                    // the same document and code "1234" leave one row with 4.0.
                    decimal RazemWartNetto = PozycjaRaportu.WartoscNetto + WartoscNetto;
                    decimal RazemIloscTowaru = PozycjaRaportu.IloscTowaru + IloscTowaru;

                    // The entry's Id text is appended to NumerGmRaportu with no separator.
                    PozycjaRaportu.NumerGmRaportu = PozycjaRaportu.NumerGmRaportu + dt.Rows[i]["Id"].ToString();
                    PozycjaRaportu.IloscTowaru = RazemIloscTowaru;
                    PozycjaRaportu.WartoscNetto = RazemWartNetto;
                }
                else
                {
                    // A new row records the first entry's Id and type, and IloscOdpadow1 starts at
                    // 0.
                    Dodatki.PozycjaRaportu pr = new Dodatki.PozycjaRaportu();

                    pr.NumerDokumentu = NumerDokumentu;
                    pr.TypDokumentu = TypDokumentu;
                    pr.Data = DataDokumentu;

                    pr.IdDokumentu = IdDokumentu;

                    pr.WartoscNetto = WartoscNetto;
                    pr.IloscTowaru = IloscTowaru;

                    pr.KodOdpadu = KolKodOdpadu;
                    pr.Gmina = KolGmina;

                    pr.IloscOdpadow1 = 0;

                    Raport.Add(pr);

                    // Only rows created in this branch become LastPozycjaRaportu.
                    LastPozycjaRaportu = pr;
                }

                // Rounds the most recently created row's value to two places with halves away from
                // zero, so 10.125 becomes 10.13. The variable is never null here, because the
                // first result row always creates a row.
                LastPozycjaRaportu.WartoscNetto = Math.Round(LastPozycjaRaportu.WartoscNetto, 2, MidpointRounding.AwayFromZero);
            }
            #endregion
        }
        #endregion

        #region Metody Kontrolek
        /// <summary>
        /// Odswiezanie raportu
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GenerujRaport assigns Raport at its start, and the grid is then bound to that new
            // list.
            GenerujRaport();
            if (Raport != null)
                Lista.DataSource = Raport;
        }
        #endregion

        #region Menu XLS
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The suggested folder comes from the stored parameter OstatnioWybranyKatalog,
            // defaulting to the startup folder with a trailing backslash.
            String SFD = Komendy.WczytajParametr("OstatnioWybranyKatalog", Application.StartupPath + "\\");

            SaveFileDialog SFD1 = new SaveFileDialog();
            SFD1.Filter = "Arkusze Excela (*.xls)|*.xls";
            SFD1.FileName = "DW_KPO_NieKomunalne";
            SFD1.InitialDirectory = SFD;

            // Exports only on OK. The grid view writes its current rows and columns.
            if (SFD1.ShowDialog() == DialogResult.OK)
                WidokListy.ExportToXls(SFD1.FileName);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            String SFD = Komendy.WczytajParametr("OstatnioWybranyKatalog", Application.StartupPath + "\\");

            SaveFileDialog SFD1 = new SaveFileDialog();
            SFD1.Filter = "Arkusze Excela (*.xlsx)|*.xlsx";
            SFD1.FileName = "DW_KPO_NieKomunalne";
            SFD1.InitialDirectory = SFD;

            if (SFD1.ShowDialog() == DialogResult.OK)
                WidokListy.ExportToXlsx(SFD1.FileName);
        }

        /// <summary>
        /// ExportToRtf writes RTF content, and .doc is only the file name's extension.
        /// </summary>
        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            String SFD = Komendy.WczytajParametr("OstatnioWybranyKatalog", Application.StartupPath + "\\");

            SaveFileDialog SFD1 = new SaveFileDialog();
            SFD1.Filter = "Dokument Worda (*.doc)|*.doc";
            SFD1.FileName = "DW_KPO_NieKomunalne";
            SFD1.InitialDirectory = SFD;

            if (SFD1.ShowDialog() == DialogResult.OK)
                WidokListy.ExportToRtf(SFD1.FileName);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            String SFD = Komendy.WczytajParametr("OstatnioWybranyKatalog", Application.StartupPath + "\\");

            SaveFileDialog SFD1 = new SaveFileDialog();
            SFD1.Filter = "Dokument Worda (*.docx)|*.docx";
            SFD1.FileName = "DW_KPO_NieKomunalne";
            SFD1.InitialDirectory = SFD;

            if (SFD1.ShowDialog() == DialogResult.OK)
                WidokListy.ExportToDocx(SFD1.FileName);
        }

        /// <summary>
        /// The BarButtonItem(BarManager, string) constructor registers the item with PaskiNarzedzi,
        /// so this must run after the manager exists, as it does in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem NowaPozycjaEksportu(string Opis, ItemClickEventHandler Obsluga)
        {
            DevExpress.XtraBars.BarButtonItem Pozycja = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, Opis);
            Pozycja.ItemClick += Obsluga;
            return Pozycja;
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            String SFD = Komendy.WczytajParametr("OstatnioWybranyKatalog", Application.StartupPath + "\\");

            SaveFileDialog SFD1 = new SaveFileDialog();
            SFD1.Filter = "Dokument PDF (*.pdf)|*.pdf";
            SFD1.FileName = "DW_KPO_NieKomunalne";
            SFD1.InitialDirectory = SFD;

            if (SFD1.ShowDialog() == DialogResult.OK)
                WidokListy.ExportToPdf(SFD1.FileName);
        }
        #endregion

        #region Menu Drukuj
        /// <summary>
        /// Preview and print both take the grid control's current view.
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
        /// Sets the current month at midnight, e.g. day 1 to day 30 of a 30-day month. The grid
        /// stays empty until refresh.
        /// </summary>
        private void Raport_KPO_DW_NieKomunalne_Load(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            int LiczbaDniWMiesiacu = DateTime.DaysInMonth(dt.Year, dt.Month);

            DataOd.EditValue = new DateTime(dt.Year, dt.Month, 1);
            DataDo.EditValue = new DateTime(dt.Year, dt.Month, LiczbaDniWMiesiacu);
        }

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
        /// Creates the controls in order. PaskiNarzedzi is built before MenuEksportuj's links call
        /// NowaPozycjaEksportu.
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
            this.WyborRodzajuDokumentu = new DevExpress.XtraBars.BarEditItem();
            this.cmbRodzajDokumentu = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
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
            this.kolTypDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kolGmina = new DevExpress.XtraGrid.Columns.GridColumn();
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
                this.DataOd, this.DataDo, this.WyborRodzajuDokumentu, this.PrzyciskOdswiez,
                this.MenuEksportuj, this.MenuDrukuj, this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj });
            this.PaskiNarzedzi.MaxItemId = 8;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.cmbRodzajDokumentu });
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
                new DevExpress.XtraBars.LinkPersistInfo(this.WyborRodzajuDokumentu),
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
            // WyborRodzajuDokumentu
            // 
            this.WyborRodzajuDokumentu.Caption = "Rodzaj dokumentu";
            this.WyborRodzajuDokumentu.Edit = this.cmbRodzajDokumentu;
            this.WyborRodzajuDokumentu.EditWidth = 120;
            this.WyborRodzajuDokumentu.Id = 2;
            this.WyborRodzajuDokumentu.Name = "WyborRodzajuDokumentu";
            this.cmbRodzajDokumentu.AutoHeight = false;
            this.cmbRodzajDokumentu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cmbRodzajDokumentu.Name = "cmbRodzajDokumentu";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 3;
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Id = 4;
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(NowaPozycjaEksportu("XLS", this.MenuEksportuj_XLS_ItemClick)),
                new DevExpress.XtraBars.LinkPersistInfo(NowaPozycjaEksportu("XLSX", this.MenuEksportuj_XLSX_ItemClick)),
                new DevExpress.XtraBars.LinkPersistInfo(NowaPozycjaEksportu("DOC", this.MenuEksportuj_DOC_ItemClick)),
                new DevExpress.XtraBars.LinkPersistInfo(NowaPozycjaEksportu("DOCX", this.MenuEksportuj_DOCX_ItemClick)),
                new DevExpress.XtraBars.LinkPersistInfo(NowaPozycjaEksportu("PDF", this.MenuEksportuj_PDF_ItemClick)) });
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Id = 5;
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Podglad.Id = 6;
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Id = 7;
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
                this.kolTypDokumentu, this.kolNumer, this.kolData,
                this.kolKodOdpadu, this.kolIloscTowaru, this.kolGmina });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            // 
            // kolumny
            // 
            this.kolTypDokumentu.Caption = "Typ";
            this.kolTypDokumentu.FieldName = "TypDokumentu";
            this.kolTypDokumentu.Name = "kolTypDokumentu";
            this.kolTypDokumentu.Visible = true;
            this.kolTypDokumentu.VisibleIndex = 0;
            this.kolNumer.Caption = "Numer";
            this.kolNumer.FieldName = "NumerDokumentu";
            this.kolNumer.Name = "kolNumer";
            this.kolNumer.Visible = true;
            this.kolNumer.VisibleIndex = 1;
            this.kolData.Caption = "Data";
            this.kolData.FieldName = "Data";
            this.kolData.Name = "kolData";
            this.kolData.Visible = true;
            this.kolData.VisibleIndex = 2;
            this.kolKodOdpadu.Caption = "Kod odpadu";
            this.kolKodOdpadu.FieldName = "KodOdpadu";
            this.kolKodOdpadu.Name = "kolKodOdpadu";
            this.kolKodOdpadu.Visible = true;
            this.kolKodOdpadu.VisibleIndex = 3;
            this.kolIloscTowaru.Caption = "Ilość";
            this.kolIloscTowaru.FieldName = "IloscTowaru";
            this.kolIloscTowaru.Name = "kolIloscTowaru";
            this.kolIloscTowaru.Visible = true;
            this.kolIloscTowaru.VisibleIndex = 4;
            this.kolGmina.Caption = "Gmina";
            this.kolGmina.FieldName = "Gmina";
            this.kolGmina.Name = "kolGmina";
            this.kolGmina.Visible = true;
            this.kolGmina.VisibleIndex = 5;
            // 
            // Raport_KPO_DW_NieKomunalne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Raport_KPO_DW_NieKomunalne";
            this.Text = "Raport KPO - DW niekomunalne";
            this.Load += new System.EventHandler(this.Raport_KPO_DW_NieKomunalne_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
