/*
 * A pivot report of waste positions passed from contractors. On Load it reads the saved date
 * range, defaulting to yesterday, and refreshes. Refresh loads documents with Grupa 1, a Status
 * other than 8 and an issue date in the range, and flattens them into one row per position. The
 * rows go unmerged to the pivot, which sums Masa by contractor and waste code across year and
 * month columns. Closing saves the layout and both dates under keys built from the form and editor
 * names. Reset rewrites those keys, and the menu items export or print the pivot.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;

namespace Allemex.Raporty
{
    public partial class Raporty_PrzekazanieOdpadow_Kontrahenci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Within this class, the name resolves to the nested PozycjaRaportu, because C# looks up
        /// nested types before types imported with using, so the Dodatki type of the same name is
        /// hidden here.
        /// </summary>
        List<PozycjaRaportu> Raport;
        bool Zapisuj = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Masa;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Miasto;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Ulica;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Rok;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec;
        private DevExpress.XtraPivotGrid.PivotGridField Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;

        /// <summary>
        /// Pozycja raportu
        /// </summary>
        class PozycjaRaportu
        {
            /// <summary>
            /// Sprzedawca
            /// </summary>
            public string Handlowiec { get; set; }

            /// <summary>
            /// Kontrahent
            /// </summary>
            public string Kontrahent { get; set; }

            /// <summary>
            /// Ordering party name taken from the document header, repeated on each of its
            /// positions.
            /// </summary>
            public string Zleceniodawca { get; set; }

            public string GrupaKontrahenta { get; set; }

            public string Miasto { get; set; }

            public string Ulica { get; set; }

            /// <summary>
            /// Issue date of the document; the pivot filter field and the Miesiac and Rok values
            /// derive from it.
            /// </summary>
            public DateTime Data { get; set; }

            public string NumerGrupy { get; set; }

            public string NumerRodzaju { get; set; }

            /// <summary>
            /// Taken from the position quantity through ObjToDecimal; this is the only field summed
            /// in the pivot data area.
            /// </summary>
            public decimal Masa { get; set; }

            public string Numer { get; set; }

            public string NumerObcy { get; set; }

            public string Oddzial { get; set; }

            public string NumerZlecenia { get; set; }

            public string KodOdpadu { get; set; }

            public string NazwaTowaru { get; set; }

            public string Notatka { get; set; }

            public string GrupaTowaru { get; set; }

            /// <summary>
            /// Computed on each read using the current culture's full month name, so the column
            /// labels follow the user's regional settings.
            /// </summary>
            public string Miesiac { get { return Data.ToString("MMMM"); } }

            /// <summary>
            /// Rok and Miesiac are both column fields, so each month is shown within its year.
            /// </summary>
            public int Rok { get { return Data.Year; } }
        }

        public Raporty_PrzekazanieOdpadow_Kontrahenci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the installations report, rows are bound as they come with no merging, so
        /// aggregation is left to the pivot.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            methods.LoadFormLayout(new List<Control>() { Lista }, this.Name);

            using (new Splash.Splash("Odświeżanie raportu...")) 
            { 
                // Same filter as the installations report; both bounds are cut to midnight. With
                // the default range of yesterday to yesterday, only documents dated at midnight of
                // that day match when DataWystawienia holds a time of day.
                List<DowodWydania> Dokumenty = new XPCollection<DowodWydania>(methods.UoW, CriteriaOperator.Parse("Grupa = 1 And Status <> 8 And DataWystawienia >= ? And DataWystawienia <= ?", DataOd.EditValue.ObjToDateTime().Date, DataDo.EditValue.ObjToDateTime().Date)).ToList();

                // Each position becomes a row that repeats its document's header values. Product
                // group, kind and category are read through the position's Towar, and the branch
                // through the document's Magazyn.
                Raport = Dokumenty.SelectMany(i => i.Pozycje, (i, o) => new PozycjaRaportu
                {
                    Handlowiec = i.Handlowiec.ObjToString(),
                    Kontrahent = i.NazwaPrzekazujacego,
                    Zleceniodawca = i.NazwaZlecajacego,
                    GrupaKontrahenta = i.PrzekazujacyGrupa,
                    Miasto = i.PrzekazujacyMiejscowosc,
                    Ulica = i.PrzekazujacyUlica,
                    Data = i.DataWystawienia,
                    NumerGrupy = o.Towar.NumerGrupyDepartamentKPO.Numer.ObjToString(),
                    NumerRodzaju = o.Towar.NumerRodzajuKPO.Numer.ObjToString(),
                    Masa = o.Ilosc.ObjToDecimal(),
                    Numer = i.Numer,
                    NumerObcy = i.NumerZewnetrzny,
                    Oddzial = i.Magazyn.Nazwa,
                    NumerZlecenia = i.NumerZlecenia,
                    KodOdpadu = o.NumerTowaru,
                    NazwaTowaru = o.Towar.Nazwa,
                    Notatka = i.NotatkaInformacyjna,
                    GrupaTowaru = o.Towar.KategoriaTowaru.Nazwa,

                }).ObjToList();

                // Raport stays referenced by the form after binding.
                Lista.DataSource = Raport;

                methods.RestoreFormLayout(new List<Control>() { Lista }, this.Name);
            }
        }

        /// <summary>
        /// Each export asks for a target path with the form name plus the extension as default file
        /// name. WYSIWYG writes the pivot as it is currently laid out.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ExportToXls(methods.PobierzLokalizacjeSaveWin(this.Name + ".xls", methods.TypPlikuKsiegowa, "Plik EXCEL", "*.xls"), new DevExpress.XtraPrinting.XlsExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ExportToXlsx(methods.PobierzLokalizacjeSaveWin(this.Name + ".xlsx", methods.TypPlikuKsiegowa, "Plik EXCEL", "*.xlsx"), new DevExpress.XtraPrinting.XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The DOC menu item writes an RTF file.
            Lista.ExportToRtf(methods.PobierzLokalizacjeSaveWin(this.Name + ".rtf", methods.TypPlikuKsiegowa, "Plik EXCEL", "*.rtf"), new DevExpress.XtraPrinting.RtfExportOptions() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ExportToDocx(methods.PobierzLokalizacjeSaveWin(this.Name + ".docx", methods.TypPlikuKsiegowa, "Plik EXCEL", "*.docx"), new DevExpress.XtraPrinting.DocxExportOptions() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ExportToPdf(methods.PobierzLokalizacjeSaveWin(this.Name + ".pdf", methods.TypPlikuKsiegowa, "Plik EXCEL", "*.pdf"), new DevExpress.XtraPrinting.PdfExportOptions() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        /// <summary>
        /// Print sends the pivot to the printer; the preview item below calls PrintDialog instead.
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.PrintDialog();
        }

        /// <summary>
        /// The dates must be set before the refresh call, because the query reads both EditValues.
        /// Keys look like the form name, an underscore and the editor name, such as
        /// Raporty_PrzekazanieOdpadow_Kontrahenci_DataOd. The handler is called with null
        /// arguments, which it never reads.
        /// </summary>
        private void Raporty_PrzekazanieOdpadow_Kontrahenci_Load(object sender, EventArgs e)
        {
            DataOd.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataOd.Name, DateTime.Now.AddDays(-1));
            DataDo.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataDo.Name, DateTime.Now.AddDays(-1));

            Przycisk_Odswiez_ItemClick(null, null);
        }

        /// <summary>
        /// Saves the layout and the dates under the same keys that Load reads, so the next opening
        /// restores them.
        /// </summary>
        private void Raporty_PrzekazanieOdpadow_Kontrahenci_FormClosing(object sender, FormClosingEventArgs e)
        {
            methods.SaveFormLayout(new List<Control>() { Lista }, this.Name);

            methods.ZapiszUstawienie(this.Name + "_" + DataOd.Name, DataOd.EditValue.ObjToDateTime());
            methods.ZapiszUstawienie(this.Name + "_" + DataDo.Name, DataDo.EditValue.ObjToDateTime());
        }

        /// <summary>
        /// Writes yesterday to both keys and reads them back into the editors; the grid keeps its
        /// data until the next refresh.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            methods.ZapiszUstawienie(this.Name + "_" + DataOd.Name, DateTime.Now.AddDays(-1));
            methods.ZapiszUstawienie(this.Name + "_" + DataDo.Name, DateTime.Now.AddDays(-1));

            DataOd.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataOd.Name, DateTime.Now.AddDays(-1));
            DataDo.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataDo.Name, DateTime.Now.AddDays(-1));
        }

        /// <summary>
        /// Wires Load and FormClosing, builds the Export, Print and Settings submenus with their
        /// handlers, and places every pivot field in an area. Kontrahent and KodOdpadu are rows,
        /// Miesiac and Rok are columns, Masa is data and the rest are filters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec = new DevExpress.XtraPivotGrid.PivotGridField();
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridField2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.DataOd.Name = "DataOd";
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.bar1.AddItem(this.DataOd);
            this.DataDo.Name = "DataDo";
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.bar1.AddItem(this.DataDo);
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Odswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Odswiez_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLS);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLS);
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLSX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_XLSX);
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOC);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOC);
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOCX);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_DOCX);
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_PDF);
            this.MenuEksportuj.AddItem(this.MenuEksportuj_PDF);
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.bar1.AddItem(this.MenuDrukuj);
            this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.MenuUstawienia.Name = "MenuUstawienia";
            this.MenuUstawienia.Caption = "Ustawienia";
            this.PaskiNarzedzi.Items.Add(this.MenuUstawienia);
            this.bar1.AddItem(this.MenuUstawienia);
            this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
            this.PaskiNarzedzi.Items.Add(this.MenuUstawienia_Resetuj);
            this.MenuUstawienia.AddItem(this.MenuUstawienia_Resetuj);
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.FieldName = "GrupaKontrahenta";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.Caption = "Grupa kontrahentów";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.FieldName = "Kontrahent";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.Caption = "Kontrahent";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Masa";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.FieldName = "Masa";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.Caption = "Masa";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Miasto";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.FieldName = "Miasto";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.Caption = "Miasto";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.FieldName = "NumerGrupy";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.Caption = "Grupa sprzętu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.FieldName = "NumerRodzaju";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.Caption = "Rodzaj sprzętu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.FieldName = "Data";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.Caption = "Data odbioru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Ulica";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.FieldName = "Ulica";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.Caption = "Ulica";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.FieldName = "Numer";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.Caption = "Numer";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.FieldName = "Oddzial";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.Caption = "Oddział";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.FieldName = "NumerZlecenia";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.Caption = "Numer zlecenia";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.FieldName = "KodOdpadu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.Caption = "Kod odpadu";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.FieldName = "Miesiac";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.Caption = "Miesiąc";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Rok";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.FieldName = "Rok";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.Caption = "Rok";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.FieldName = "Handlowiec";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.Caption = "Handlowiec";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.Name = "Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.FieldName = "NazwaTowaru";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.Caption = "Towar";
            this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.FieldName = "Zleceniodawca";
            this.pivotGridField1.Caption = "Zleceniodawca";
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.FieldName = "GrupaTowaru";
            this.pivotGridField2.Caption = "Grupa towaru";
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            this.Lista.Name = "Lista";
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaKontrahentow, this.Raporty_ZbieranieSprzetu_Kontrahenci_Kontrahent, this.Raporty_ZbieranieSprzetu_Kontrahenci_Masa, this.Raporty_ZbieranieSprzetu_Kontrahenci_Miasto, this.Raporty_ZbieranieSprzetu_Kontrahenci_GrupaSprzetu, this.Raporty_ZbieranieSprzetu_Kontrahenci_RodzajSprzetu, this.Raporty_ZbieranieSprzetu_Kontrahenci_DataOdbioru, this.Raporty_ZbieranieSprzetu_Kontrahenci_Ulica, this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerKPO, this.Raporty_ZbieranieSprzetu_Kontrahenci_Oddzial, this.Raporty_ZbieranieSprzetu_Kontrahenci_NumerZlecenia, this.Raporty_ZbieranieSprzetu_Kontrahenci_KodOdpadu, this.Raporty_ZbieranieSprzetu_Kontrahenci_Miesiac, this.Raporty_ZbieranieSprzetu_Kontrahenci_Rok, this.Raporty_ZbieranieSprzetu_Kontrahenci_Handlowiec, this.Raporty_ZbieranieSprzetu_Kontrahenci_NazwaTowaru, this.pivotGridField1, this.pivotGridField2 });
            this.Controls.Add(this.Lista);
            this.Name = "Raporty_PrzekazanieOdpadow_Kontrahenci";
            this.Text = "Przekazanie odpadów - kontrahenci";
            this.Load += new System.EventHandler(this.Raporty_PrzekazanieOdpadow_Kontrahenci_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Raporty_PrzekazanieOdpadow_Kontrahenci_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the designer container that owns the bar manager, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
