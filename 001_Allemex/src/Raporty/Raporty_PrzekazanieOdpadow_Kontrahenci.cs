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
        /// Rows from the last refresh, one per document item. Replaced on every refresh and bound
        /// to Lista.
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

            public string Zleceniodawca { get; set; }

            public string GrupaKontrahenta { get; set; }

            public string Miasto { get; set; }

            public string Ulica { get; set; }

            public DateTime Data { get; set; }

            public string NumerGrupy { get; set; }

            public string NumerRodzaju { get; set; }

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
            /// Full month name in the current culture, with no year. March of two different years
            /// gives the same value, so pair it with Rok to keep them apart.
            /// </summary>
            public string Miesiac { get { return Data.ToString("MMMM"); } }

            public int Rok { get { return Data.Year; } }
        }

        public Raporty_PrzekazanieOdpadow_Kontrahenci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the report for the DataOd–DataDo range. The layout calls bracket the rebinding
        /// of Lista, so its field arrangement is reapplied to the new rows.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            methods.LoadFormLayout(new List<Control>() { Lista }, this.Name);

            using (new Splash.Splash("Odświeżanie raportu...")) 
            { 
                // Both bounds are cut to midnight. A document on the DataDo day is therefore
                // matched only if its DataWystawienia has no time part, and DataOd later than
                // DataDo gives no rows. ToList loads the documents before the projection below
                // runs.
                List<DowodWydania> Dokumenty = new XPCollection<DowodWydania>(methods.UoW, CriteriaOperator.Parse("Grupa = 1 And Status <> 8 And DataWystawienia >= ? And DataWystawienia <= ?", DataOd.EditValue.ObjToDateTime().Date, DataDo.EditValue.ObjToDateTime().Date)).ToList();

                // One row per item, with the document's fields repeated on each. A document with
                // no items adds no rows, and Masa is the item's Ilosc.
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

                // Binding a new list replaces the previous result entirely.
                Lista.DataSource = Raport;

                methods.RestoreFormLayout(new List<Control>() { Lista }, this.Name);
            }
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // WYSIWYG exports the pivot as it is shown, with the current field layout and expanded
            // groups. The default file name comes from the form name.
            Lista.ExportToXls(methods.PobierzLokalizacjeSaveWin(this.Name + ".xls", methods.TypPlikuKsiegowa, "Plik EXCEL", "*.xls"), new DevExpress.XtraPrinting.XlsExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ExportToXlsx(methods.PobierzLokalizacjeSaveWin(this.Name + ".xlsx", methods.TypPlikuKsiegowa, "Plik EXCEL", "*.xlsx"), new DevExpress.XtraPrinting.XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The DOC menu entry writes an RTF file.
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

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints straight away.
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the print dialog before printing.
            Lista.PrintDialog();
        }

        private void Raporty_PrzekazanieOdpadow_Kontrahenci_Load(object sender, EventArgs e)
        {
            // Keys are form name plus editor name and must match those used in FormClosing and
            // Resetuj. Both dates default to yesterday.
            DataOd.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataOd.Name, DateTime.Now.AddDays(-1));
            DataDo.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataDo.Name, DateTime.Now.AddDays(-1));

            // Called with nulls; the handler uses neither sender nor e.
            Przycisk_Odswiez_ItemClick(null, null);
        }

        private void Raporty_PrzekazanieOdpadow_Kontrahenci_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dates are stored as DateTime, so Load gets back the same range that was on
            // screen.
            methods.SaveFormLayout(new List<Control>() { Lista }, this.Name);

            methods.ZapiszUstawienie(this.Name + "_" + DataOd.Name, DataOd.EditValue.ObjToDateTime());
            methods.ZapiszUstawienie(this.Name + "_" + DataDo.Name, DataDo.EditValue.ObjToDateTime());
        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Yesterday is written first and then read back, so the editors show exactly the
            // stored value.
            methods.ZapiszUstawienie(this.Name + "_" + DataOd.Name, DateTime.Now.AddDays(-1));
            methods.ZapiszUstawienie(this.Name + "_" + DataDo.Name, DateTime.Now.AddDays(-1));

            DataOd.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataOd.Name, DateTime.Now.AddDays(-1));
            DataDo.EditValue = methods.PobierzUstawienie(this.Name + "_" + DataDo.Name, DateTime.Now.AddDays(-1));
        }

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
