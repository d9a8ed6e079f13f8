/*
 * Shows the weighing-ticket lines of a chosen period as a pivot table, one row per line, with the
 * received and issued mass and the balance between them. GenerujRaport reads the lines for the
 * range in DataOd and DataDo through XPO, turns each into a PR row, stores the rows in Raport and
 * binds them to the pivot Lista. Load sets the dates, fills the saved-layout list and then builds
 * the report; Odśwież rebuilds it for the current dates. The toolbar exports the pivot as it is,
 * or wrapped in the company printout from ZwrocWydruk_TabelaPrzestawna, prints it, and saves or
 * restores pivot layouts as XML files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using Allemex.Wydruki;

namespace Allemex.Raporty
{
    public class KWAG_RaportBilansowyPrzestawna : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The rows currently shown; GenerujRaport replaces the whole list and rebinds it to Lista.
        /// </summary>
        private List<PR> Raport;

        
        public KWAG_RaportBilansowyPrzestawna()
        {
            InitializeComponent();
        }

        private void KWAG_RaportBilansowyPrzestawna_Load(object sender, EventArgs e)
        {
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Both dates must be set before GenerujRaport runs, because it reads its range from
            // these two editors.
            DataDo.EditValue = DateTime.Today;
            // The combo is filled before the first build, so saved layouts are offered even if no
            // ticket falls in the range.
            WczytajListeUkladow();

            GenerujRaport();
        }

        /// <summary>
        /// Fills the grid for the period from DataOd to DataDo; both Load and Odśwież go through
        /// here.
        /// </summary>
        /// <summary>
        /// The weighing ticket lines of the period, one pivot row each: received or issued mass
        /// (tickets for a WZ or RW issue) and its balance, per contractor, code and goods.
        /// </summary>
        private void GenerujRaport()
        {
            // Do is midnight after the chosen end day, and the filter below is exclusive on it, so
            // tickets from any hour of the end day are kept. For example, an end day of the 10th
            // gives a bound of the 11th at 00:00, which still takes a ticket issued at 23:59 on
            // the 10th. An empty editor converts to DateTime.MinValue: an empty start leaves no
            // lower bound, and an empty end yields no rows.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Issue tickets (for a WZ or RW) count as issued, every other ticket as received.
            var Wydania = new[] { TypDokumentu.WZOdpady, TypDokumentu.RWOdpady, TypDokumentu.WZSprzet, TypDokumentu.RWSprzet }.Select(t => (int)t).ToList();
            // Only the date filter belongs to the XPQuery. ToList loads the matching lines first,
            // so the Select with its ?. chains and ToString calls runs in memory on the loaded
            // objects.
            Raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.KwitWagowy_Pozycja>(Allemex.Odpady.Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList().Select(p =>
            {
                Allemex.Odpady.KwitWagowy Kwit = p.Dokument;
                // A line with no recorded mass falls back to its quantity. For example, MasaTowaru
                // 0 and IloscTowaru 5 give Netto 5, and Przyjeto or Wydano 5.
                decimal Masa = p.MasaTowaru != 0 ? p.MasaTowaru : p.IloscTowaru;
                // The document type decides the sign. An issue of 1200 gives Przyjeto 0, Wydano
                // 1200 and Bilans -1200, and a receipt of 800 gives 800, 0 and 800. Summing Bilans
                // in the pivot therefore yields the net for each group: 800 - 1200 = -400.
                bool Wydanie = Wydania.Contains(Kwit.TypDokumentu);
                return new PR
                {
                    Kontrahent = Kwit.Kontrahent?.Nazwa, KodOdpadu = p.KodOdpadu, NazwaTowaru = p.NazwaTowaru, Jednostka = p.Jednostka, Data = Kwit.DataWystawienia.Date, Godzina = Kwit.DataWystawienia.ToString("HH:mm"),
                    Numer = Kwit.Numer, NumerDostawy = Kwit.NumerDostawy, Pojazd = Kwit.NumerRejestracyjny, Brutto = p.MasaBrutto, Tara = p.MasaTara, Netto = Masa, Gmina = Kwit.Gmina?.Nazwa, Magazyn = Kwit.Magazyn?.NazwaMagazynu,
                    Przyjeto = Wydanie ? 0 : Masa, Wydano = Wydanie ? Masa : 0, BilansIlosci = Wydanie ? -Masa : Masa, Sektor = Kwit.Kontrahent?.Grupa?.NazwaGrupy, TypKontrahenta = Kwit.Kontrahent?.Typ.ToString(),
                    Transportujacy = Kwit.Transportujacy?.Nazwa, TypTransportujacego = Kwit.Transportujacy?.Typ.ToString(), Transportujacy_Ulica = Kwit.Transportujacy?.Ulica, Transportujacy_Miasto = Kwit.Transportujacy?.Miasto,
                    Transportujacy_NrDomu = Kwit.Transportujacy?.NumerDomu, Transportujacy_NrLokalu = Kwit.Transportujacy?.NumerLokalu, TypKwituWagowego = Kwit.TypDokumentu_Opis, Kontener = (p.Kontener ?? Kwit.Kontener)?.Nazwa,
                };
            }).ToList();
            // Setting the data source makes the pivot regroup the new rows under its current
            // layout.
            Lista.DataSource = Raport;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujRaport();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nazwapliku = SelectCs.WybierzPlik(this, Polecenia_dodatkowe.KatalogRAPORTU, SelectCs.TypPliku.Plik_XLS);
            // An empty name means the file dialog was cancelled, so nothing is written.
            if (nazwapliku.Length > 0)
            {
                Lista.ExportToXls(nazwapliku);
                // The written file is opened with whatever program the system has for its
                // extension.
                System.Diagnostics.Process.Start(nazwapliku);
            }
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nazwapliku = SelectCs.WybierzPlik(this, Polecenia_dodatkowe.KatalogRAPORTU, SelectCs.TypPliku.Plik_XLSX);
            if (nazwapliku.Length > 0)
            {
                Lista.ExportToXlsx(nazwapliku);
                System.Diagnostics.Process.Start(nazwapliku);
            }
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nazwapliku = SelectCs.WybierzPlik(this, Polecenia_dodatkowe.KatalogRAPORTU, SelectCs.TypPliku.Plik_PDF);
            if (nazwapliku.Length > 0)
            {
                Lista.ExportToPdf(nazwapliku);
                System.Diagnostics.Process.Start(nazwapliku);
            }
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nazwapliku = SelectCs.WybierzPlik(this, Polecenia_dodatkowe.KatalogRAPORTU, SelectCs.TypPliku.Plik_DOC);
            if (nazwapliku.Length > 0)
            {
                // The DOC entry writes RTF content under the chosen name.
                Lista.ExportToRtf(nazwapliku);
                System.Diagnostics.Process.Start(nazwapliku);
            }
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string nazwapliku = SelectCs.WybierzPlik(this, Polecenia_dodatkowe.KatalogRAPORTU, SelectCs.TypPliku.Plik_DOCX);
            if (nazwapliku.Length > 0)
            {
                Lista.ExportToDocx(nazwapliku);
                System.Diagnostics.Process.Start(nazwapliku);
            }
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing true skips CreateDocument, so the preview dialog builds the document itself.
            Allemex.Wydruki.WydrukListyUniwersalnyPoziomy Wydruk = ZwrocWydruk_TabelaPrzestawna(true, Lista, "", "");
            if (Wydruk != null)
            {
                Wydruk.ShowPreviewDialog();
            }

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing false builds the document before it is handed to the shared print routine.
            Allemex.Wydruki.WydrukListyUniwersalnyPoziomy Wydruk = ZwrocWydruk_TabelaPrzestawna(false, Lista, "", "");
            if (Wydruk != null)
            {
                Allemex.Wydruki.PTwydruki.DrukujRaport(Wydruk);
            }
        }

        private void MenuWidok_Rozwin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This changes only the pivot's current view, which the exports and printouts then
            // follow.
            Lista.ExpandAll();
        }

        private void MenuWidok_Zwin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.CollapseAll();
        }

        /// <summary>The kept layouts of the report, an XML file a name, in the program's Layout folder.</summary>
        static string KatalogUkladow => Path.Combine(Application.StartupPath, "Layout", "KWAG_RaportBilansowyPrzestawna");

        /// <summary>Zapisane raporty offers the names of the kept layouts.</summary>
        private void WczytajListeUkladow()
        {
            // The list is cleared before it is refilled, so calling this again after a save lists
            // each name once.
            cmbZapisaneRaporty.Items.Clear();
            // A missing folder leaves the list empty. Names are shown sorted and without the .xml
            // extension.
            if (Directory.Exists(KatalogUkladow))
                cmbZapisaneRaporty.Items.AddRange(Directory.GetFiles(KatalogUkladow, "*.xml").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToArray());
        }

        /// <summary>Keeps the pivot's layout under the new name typed (Nowy), else over the kept one chosen.</summary>
        private void PrzyciskZapiszRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With Nowy checked, the name typed in Nazwa is used; otherwise the name picked in
            // Zapisane raporty is used, so saving under it overwrites that file. A blank or null
            // value becomes an empty string after Trim and cancels the save.
            string Nazwa = Convert.ToString(chkNowy.Checked ? NazwaNowegoRaportu.EditValue : ZapisaneRaporty.EditValue).Trim();
            if (Nazwa == "") return;
            // The folder is created on the first save; the call does nothing when it already
            // exists.
            Directory.CreateDirectory(KatalogUkladow);
            Lista.SaveLayoutToXml(Path.Combine(KatalogUkladow, Nazwa + ".xml"));
            WczytajListeUkladow();
            // The list is reloaded and the saved name is selected, so Wczytaj can restore it
            // straight away.
            ZapisaneRaporty.EditValue = Nazwa;
        }

        /// <summary>Lays the pivot out as the kept layout chosen in Zapisane raporty.</summary>
        private void PrzyciskWczytajZapisanyRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string Plik = Path.Combine(KatalogUkladow, Convert.ToString(ZapisaneRaporty.EditValue) + ".xml");
            // A name with no matching file is ignored, and the pivot keeps its current layout.
            if (File.Exists(Plik)) Lista.RestoreLayoutFromXml(Plik);
        }


        /// <summary>
        /// Only one of the two name editors is visible at a time, matching what
        /// PrzyciskZapiszRaport reads. The designer starts with Nazwa hidden, which fits an
        /// unchecked Nowy.
        /// </summary>
        private void chkNowy_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (chkNowy.Checked)
            {
                this.NazwaNowegoRaportu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.ZapisaneRaporty.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                this.NazwaNowegoRaportu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.ZapisaneRaporty.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Builds the company printout from any pivot grid. The pivot is exported as XLSX into
        /// memory and imported into the worksheet of the printout's table, so its current groups,
        /// filters and expansion are what gets printed. The footer is then filled with company
        /// contact data, the time of printing and a page label.
        /// </summary>
        public static Allemex.Wydruki.WydrukListyUniwersalnyPoziomy ZwrocWydruk_TabelaPrzestawna(bool podglad, PivotGridControl Lista, string TytylWydruku, string pieczatka)
        {
            int IleWierszyReklam;
            string Ulica;
            string Miejsc;
            string TelFax;
            WydrukListyUniwersalnyPoziomy Wydruk;

            Wydruk = new WydrukListyUniwersalnyPoziomy();
            MemoryStream myStream;
            myStream = new MemoryStream();
            // The XLSX export is written into the stream, and the worksheet reads it from there on
            // the next line, so no temporary file is needed.
            Lista.ExportToXlsx(myStream);
            Wydruk.tablicaOD.Worksheet.Import(myStream, true, 0, 0);
            // Lays out the table from the imported cells; it must run after Import.
            Wydruk.ObliczTabeleOD();
            // pobranie danych firmowych:
            Dane_dodatkowe.PobierzDaneZarzadu_2(out Ulica, out Miejsc, out TelFax, out IleWierszyReklam);
            // przygotowanie wydruku stopki:
            Rysunki.LomanaPozioma(Wydruk.Stopki2.Xrdodatkowy2);
            Wydruk.Stopki2.Xrdodatkowy1.Text = Miejsc;
            Wydruk.Stopki2.Xrdodatkowy5.Text = TelFax;
            Wydruk.Stopki2.Xrdodatkowy4.Text = System.DateTime.Now.ToString();
            // A page text set in Polecenia_dodatkowe is used for one printout only and then
            // cleared. Later printouts fall back to "Strona " with Funkcje.NumerStrony.
            if (Polecenia_dodatkowe.NumerStrony != "")
            {
                Wydruk.Stopki2.Xrdodatkowy3.Text = Polecenia_dodatkowe.NumerStrony;
                Polecenia_dodatkowe.NumerStrony = "";
            }
            else
            {
                Wydruk.Stopki2.Xrdodatkowy3.Text = "Strona " + Funkcje.NumerStrony;
            }
            // A preview is returned without CreateDocument, because the preview dialog builds the
            // document. Printing and exporting need the document built here.
            if (podglad)
            {
                return Wydruk;
            }
            else
            {
                Wydruk.CreateDocument();
                return Wydruk;
            }
        }

        /// <summary>The pivot's printout, with the company's header and footer, written to a file the user picks, then opened.</summary>
        private void EksportujZNaglowkiem(SelectCs.TypPliku Typ, Action<WydrukListyUniwersalnyPoziomy, string> Eksport)
        {
            // Shares the picker, cancel check and open step with the plain exports, but writes the
            // built company printout instead of the bare pivot.
            string nazwapliku = SelectCs.WybierzPlik(this, Polecenia_dodatkowe.KatalogRAPORTU, Typ);
            if (nazwapliku.Length > 0)
            {
                Eksport(ZwrocWydruk_TabelaPrzestawna(false, Lista, "", ""), nazwapliku);
                System.Diagnostics.Process.Start(nazwapliku);
            }
        }

        private void MenuEksportuj_XLS_Naglowek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each header export differs only in the file type offered and the export call run on
            // the printout.
            EksportujZNaglowkiem(SelectCs.TypPliku.Plik_XLS, (w, plik) => w.ExportToXls(plik));
        }

        private void MenuEksportuj_XLSX_Naglowek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EksportujZNaglowkiem(SelectCs.TypPliku.Plik_XLSX, (w, plik) => w.ExportToXlsx(plik));
        }

        private void MenuEksportuj_PDF_Naglowek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EksportujZNaglowkiem(SelectCs.TypPliku.Plik_PDF, (w, plik) => w.ExportToPdf(plik));
        }


        protected override void Dispose(bool disposing)
        {
            // components holds the items the designer registered, such as PaskiNarzedzi, so they
            // are disposed together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One pivot row. Kontrahent, KodOdpadu, Data and the other fields set in GenerujRaport but
        /// not declared here come from PozycjaRaportu. Every property name must match a FieldName
        /// given to the pivot in InitializeComponent and used in saved XML layouts; renaming one
        /// leaves that pivot field empty.
        /// </summary>
        private class PR : Allemex.Dodatki.PozycjaRaportu
        {

            /// <summary>
            /// Received mass is positive and issued mass negative, so the pivot sum is the net
            /// amount for each group.
            /// </summary>
            public decimal BilansIlosci { get; set; }
            public string Pojazd { get; set; }
            public decimal Brutto { get; set; }
            public decimal Netto { get; set; }
            public decimal Tara { get; set; }
            public string Sektor { get; set; }
            public string TypKontrahenta { get; set; }
            public string TypTransportujacego { get; set; }
            public string Transportujacy_Ulica { get; set; }
            public string Transportujacy_Miasto { get; set; }
            public string Transportujacy_NrDomu { get; set; }
            public string Transportujacy_NrLokalu { get; set; }
            public string TypKwituWagowego { get; set; }
            public string NumerDostawy { get; set; }
            public string Kontener { get; set; }
            /// <summary>
            /// Only the time of issue, as hours and minutes, because Data holds the date alone.
            /// </summary>
            public string Godzina { get; set; }
        }
        
        #region Kod generowany przez projektanta składników

        /// <summary>
        /// Builds the two toolbars and the pivot grid. The tuple loop binds each pivot field to a
        /// PR property and places it: Kontrahent, KodOdpadu and NazwaTowaru as rows, Przyjeto,
        /// Wydano and BilansIlosci as data, and all the rest in the filter area. A restored XML
        /// layout can move them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLS_Naglowek = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX_Naglowek = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF_Naglowek = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok = new DevExpress.XtraBars.BarSubItem();
            this.MenuWidok_Rozwin = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWidok_Zwin = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskZapiszRaport = new DevExpress.XtraBars.BarButtonItem();
            this.ZapisaneRaporty = new DevExpress.XtraBars.BarEditItem();
            this.cmbZapisaneRaporty = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PrzyciskWczytajZapisanyRaport = new DevExpress.XtraBars.BarButtonItem();
            this.chkNowy = new DevExpress.XtraBars.BarCheckItem();
            this.NazwaNowegoRaportu = new DevExpress.XtraBars.BarEditItem();
            this.txtNazwaNowegoRaportu = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.kolKontrahent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolNazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolPrzyjeto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolWydano = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolBilansIlosci = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolData = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolNumer = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolPojazd = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolBrutto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolNetto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolTara = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolGodzina = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolGmina = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolSektor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolTransportujacy = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolTypKontrahenta = new DevExpress.XtraPivotGrid.PivotGridField();
            this.kolTypTransportujacego = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField6 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField7 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField8 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField9 = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            this.SuspendLayout();
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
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
            this.MenuEksportuj_XLS,
            this.MenuEksportuj_XLSX,
            this.MenuEksportuj_DOC,
            this.MenuEksportuj_DOCX,
            this.MenuEksportuj_PDF,
            this.MenuEksportuj_XLS_Naglowek,
            this.MenuEksportuj_XLSX_Naglowek,
            this.MenuEksportuj_PDF_Naglowek,
            this.MenuDrukuj,
            this.MenuDrukuj_Podglad,
            this.MenuDrukuj_Drukuj,
            this.MenuWidok,
            this.MenuWidok_Rozwin,
            this.MenuWidok_Zwin,
            this.PrzyciskZapiszRaport,
            this.ZapisaneRaporty,
            this.PrzyciskWczytajZapisanyRaport,
            this.chkNowy,
            this.NazwaNowegoRaportu});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.cmbZapisaneRaporty,
            this.txtNazwaNowegoRaportu});
            // 
            // bar1
            // 
            this.bar1.BarName = "bar1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
            new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok)});
            this.bar1.Text = "bar1";
            // 
            // bar2
            // 
            this.bar2.BarName = "bar2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.chkNowy),
            new DevExpress.XtraBars.LinkPersistInfo(this.NazwaNowegoRaportu),
            new DevExpress.XtraBars.LinkPersistInfo(this.ZapisaneRaporty),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskZapiszRaport),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWczytajZapisanyRaport)});
            this.bar2.Text = "bar2";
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
            // DataOd
            // 
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.Name = "DataOd";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.Name = "DataDo";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS_Naglowek),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX_Naglowek),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF_Naglowek)});
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // MenuEksportuj_XLS_Naglowek
            // 
            this.MenuEksportuj_XLS_Naglowek.Caption = "XLS z nagłówkiem";
            this.MenuEksportuj_XLS_Naglowek.Name = "MenuEksportuj_XLS_Naglowek";
            this.MenuEksportuj_XLS_Naglowek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_Naglowek_ItemClick);
            // 
            // MenuEksportuj_XLSX_Naglowek
            // 
            this.MenuEksportuj_XLSX_Naglowek.Caption = "XLSX z nagłówkiem";
            this.MenuEksportuj_XLSX_Naglowek.Name = "MenuEksportuj_XLSX_Naglowek";
            this.MenuEksportuj_XLSX_Naglowek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_Naglowek_ItemClick);
            // 
            // MenuEksportuj_PDF_Naglowek
            // 
            this.MenuEksportuj_PDF_Naglowek.Caption = "PDF z nagłówkiem";
            this.MenuEksportuj_PDF_Naglowek.Name = "MenuEksportuj_PDF_Naglowek";
            this.MenuEksportuj_PDF_Naglowek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_Naglowek_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Podglad),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
            // 
            // MenuDrukuj_Podglad
            // 
            this.MenuDrukuj_Podglad.Caption = "Podgląd";
            this.MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Podglad_ItemClick);
            // 
            // MenuDrukuj_Drukuj
            // 
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            // 
            // MenuWidok
            // 
            this.MenuWidok.Caption = "Widok";
            this.MenuWidok.Name = "MenuWidok";
            this.MenuWidok.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Rozwin),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Zwin)});
            // 
            // MenuWidok_Rozwin
            // 
            this.MenuWidok_Rozwin.Caption = "Rozwiń";
            this.MenuWidok_Rozwin.Name = "MenuWidok_Rozwin";
            this.MenuWidok_Rozwin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Rozwin_ItemClick);
            // 
            // MenuWidok_Zwin
            // 
            this.MenuWidok_Zwin.Caption = "Zwiń";
            this.MenuWidok_Zwin.Name = "MenuWidok_Zwin";
            this.MenuWidok_Zwin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Zwin_ItemClick);
            // 
            // PrzyciskZapiszRaport
            // 
            this.PrzyciskZapiszRaport.Caption = "Zapisz raport";
            this.PrzyciskZapiszRaport.Name = "PrzyciskZapiszRaport";
            this.PrzyciskZapiszRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskZapiszRaport_ItemClick);
            // 
            // ZapisaneRaporty
            // 
            this.ZapisaneRaporty.Caption = "Zapisane raporty";
            this.ZapisaneRaporty.Edit = this.cmbZapisaneRaporty;
            this.ZapisaneRaporty.Name = "ZapisaneRaporty";
            // 
            // PrzyciskWczytajZapisanyRaport
            // 
            this.PrzyciskWczytajZapisanyRaport.Caption = "Wczytaj";
            this.PrzyciskWczytajZapisanyRaport.Name = "PrzyciskWczytajZapisanyRaport";
            this.PrzyciskWczytajZapisanyRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskWczytajZapisanyRaport_ItemClick);
            // 
            // chkNowy
            // 
            this.chkNowy.Caption = "Nowy";
            this.chkNowy.Name = "chkNowy";
            this.chkNowy.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkNowy_CheckedChanged);
            // 
            // NazwaNowegoRaportu
            // 
            this.NazwaNowegoRaportu.Caption = "Nazwa";
            this.NazwaNowegoRaportu.Edit = this.txtNazwaNowegoRaportu;
            this.NazwaNowegoRaportu.Name = "NazwaNowegoRaportu";
            this.NazwaNowegoRaportu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // Lista
            // 
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.kolKontrahent,
            this.kolKodOdpadu,
            this.kolNazwaTowaru,
            this.kolPrzyjeto,
            this.kolWydano,
            this.kolBilansIlosci,
            this.kolData,
            this.kolNumer,
            this.kolPojazd,
            this.kolBrutto,
            this.kolNetto,
            this.kolTara,
            this.kolGodzina,
            this.kolGmina,
            this.kolSektor,
            this.kolTransportujacy,
            this.kolTypKontrahenta,
            this.kolTypTransportujacego,
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6,
            this.pivotGridField7,
            this.pivotGridField8,
            this.pivotGridField9});
            this.Lista.Name = "Lista";
            foreach (var (pole, nazwa, opis, obszar) in new (PivotGridField, string, string, PivotArea)[] {
                (this.kolKontrahent, "Kontrahent", "Kontrahent", PivotArea.RowArea), (this.kolKodOdpadu, "KodOdpadu", "Kod odpadu", PivotArea.RowArea), (this.kolNazwaTowaru, "NazwaTowaru", "Nazwa towaru", PivotArea.RowArea),
                (this.kolPrzyjeto, "Przyjeto", "Przyjęto", PivotArea.DataArea), (this.kolWydano, "Wydano", "Wydano", PivotArea.DataArea), (this.kolBilansIlosci, "BilansIlosci", "Bilans", PivotArea.DataArea),
                (this.kolData, "Data", "Data", PivotArea.FilterArea), (this.kolNumer, "Numer", "Numer", PivotArea.FilterArea), (this.kolPojazd, "Pojazd", "Pojazd", PivotArea.FilterArea),
                (this.kolBrutto, "Brutto", "Brutto", PivotArea.FilterArea), (this.kolNetto, "Netto", "Netto", PivotArea.FilterArea), (this.kolTara, "Tara", "Tara", PivotArea.FilterArea),
                (this.kolGodzina, "Godzina", "Godzina", PivotArea.FilterArea), (this.kolGmina, "Gmina", "Gmina", PivotArea.FilterArea), (this.kolSektor, "Sektor", "Sektor", PivotArea.FilterArea),
                (this.kolTransportujacy, "Transportujacy", "Transportujący", PivotArea.FilterArea), (this.kolTypKontrahenta, "TypKontrahenta", "Typ kontrahenta", PivotArea.FilterArea), (this.kolTypTransportujacego, "TypTransportujacego", "Typ transportującego", PivotArea.FilterArea),
                (this.pivotGridField1, "Transportujacy_Ulica", "Ulica transportującego", PivotArea.FilterArea), (this.pivotGridField2, "Transportujacy_Miasto", "Miasto transportującego", PivotArea.FilterArea),
                (this.pivotGridField3, "Transportujacy_NrDomu", "Nr domu transportującego", PivotArea.FilterArea), (this.pivotGridField4, "Transportujacy_NrLokalu", "Nr lokalu transportującego", PivotArea.FilterArea),
                (this.pivotGridField5, "TypKwituWagowego", "Typ kwitu wagowego", PivotArea.FilterArea), (this.pivotGridField6, "NumerDostawy", "Numer dostawy", PivotArea.FilterArea), (this.pivotGridField7, "Kontener", "Kontener", PivotArea.FilterArea),
                (this.pivotGridField8, "Magazyn", "Magazyn", PivotArea.FilterArea), (this.pivotGridField9, "Jednostka", "Jednostka", PivotArea.FilterArea) })
            {
                pole.FieldName = nazwa;
                pole.Caption = opis;
                pole.Area = obszar;
            }
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            // 
            // KWAG_RaportBilansowyPrzestawna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "KWAG_RaportBilansowyPrzestawna";
            this.Load += new System.EventHandler(this.KWAG_RaportBilansowyPrzestawna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        /// <summary>
        /// The pivot grid that every export, printout and saved layout works on.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField kolKontrahent;
        private DevExpress.XtraPivotGrid.PivotGridField kolKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField kolNazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField kolPrzyjeto;
        private DevExpress.XtraPivotGrid.PivotGridField kolWydano;
        private DevExpress.XtraPivotGrid.PivotGridField kolBilansIlosci;
        private DevExpress.XtraPivotGrid.PivotGridField kolData;
        private DevExpress.XtraPivotGrid.PivotGridField kolNumer;
        private DevExpress.XtraPivotGrid.PivotGridField kolPojazd;
        private DevExpress.XtraPivotGrid.PivotGridField kolBrutto;
        private DevExpress.XtraPivotGrid.PivotGridField kolNetto;
        private DevExpress.XtraPivotGrid.PivotGridField kolTara;
        private DevExpress.XtraBars.BarSubItem MenuWidok;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Rozwin;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Zwin;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraPivotGrid.PivotGridField kolGodzina;
        private DevExpress.XtraPivotGrid.PivotGridField kolGmina;
        private DevExpress.XtraPivotGrid.PivotGridField kolSektor;
        private DevExpress.XtraPivotGrid.PivotGridField kolTransportujacy;
        private DevExpress.XtraPivotGrid.PivotGridField kolTypKontrahenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskZapiszRaport;
        private DevExpress.XtraBars.BarEditItem ZapisaneRaporty;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbZapisaneRaporty;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWczytajZapisanyRaport;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarCheckItem chkNowy;
        private DevExpress.XtraBars.BarEditItem NazwaNowegoRaportu;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNazwaNowegoRaportu;
        private DevExpress.XtraPivotGrid.PivotGridField kolTypTransportujacego;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS_Naglowek;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX_Naglowek;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF_Naglowek;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField5;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField6;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField7;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField8;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField9;
        #endregion

    }
}
