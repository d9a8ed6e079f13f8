/*
 * Lists transport orders dated within a chosen range together with the total of their transport
 * cost, and fills a carrier picker from the contractors in the database. The constructor sets the
 * dates and raises the refresh button, so the first load happens while the form is being built.
 * Each refresh reads the contractors into view models and puts a select-all entry in front of
 * them. It then reads the orders through Sesja, wraps each one in a PozycjaRaportu and binds the
 * list to a banded grid. Group summaries are turned into shares of the Masa_Brutto total, and the
 * export menu writes the grid in several file formats.
 */
using Allemex.Baza;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using Allemex.Kontrahenci;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using static Allemex.Raporty.Daty;

namespace Allemex.Raporty
{
    public partial class Raport_ZlecenieTransportowe_Przewoznik : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Carrier picker rows, rebuilt on every refresh; after a refresh, index 0 holds the
        /// select-all entry.
        /// </summary>
        private List<Kontrahent_ViewModel> Kontrahenci;
        /// <summary>
        /// Orders shown in the grid; null until the first refresh fills it.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        /// <summary>
        /// Sum of KosztTransportu over the orders added to Raport in the last refresh; reset to
        /// zero at the start of each refresh.
        /// </summary>
        public decimal KoszTransportu_Razem;

        private String Tytul;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKontrahent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMiejsceOdbioru;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKierowca;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKosztTransportu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasa_ZSEiE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasa_Odpady;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKosztKg;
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
        private Allemex.Dodatki.Interfejs.RepositoryItemMySearch Edytor_Przewoznik;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemMySearch1View;
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTyp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscSzacunkowa;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista_Przewoznicy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Przewoznicy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bTransport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrzewoznik;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_KosztyTransportu;
        /// <summary>
        /// Both the contractor collection and the order query read through this unit of work.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;

        public Raport_ZlecenieTransportowe_Przewoznik()
        {
            InitializeComponent();
            // Raport is still null here, so the grid has no rows until a refresh binds the list.
            Lista.DataSource = Raport;
      
            // Ustawianie okresu
            DataOd.EditValue = CDateZero(DateTime.Now);
            // Koniec okresu
            DataDo.EditValue = DateTime.Now;

            // Raising the refresh click here loads data before the print options below are set.
            // The dates are assigned first because the refresh returns early when they are not
            // DateTime values.
            Przycisk_Odswiez.PerformClick();
            // Skopiowanie ustawień z wydruku
            WidokListy.OptionsPrint.UsePrintStyles = true;
            // Ustawianie redukcji
            WidokListy.OptionsPrint.AutoWidth = false;
            // Printing keeps each column at its own width instead of fitting them to the page
            // width, and prints every column rather than only those in view.
            WidokListy.OptionsPrint.PrintAllColumns = true;
        }

        private void Raport_ZlecenieTransportowe_Przewoznik_Load(object sender, System.EventArgs e)
        {
            WidokListy.BestFitColumns();

            this.WindowState = FormWindowState.Maximized;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If either date editor holds something other than a DateTime, the refresh ends before
            // anything is read or cleared.
            if (!(DataOd.EditValue is DateTime) || !(DataDo.EditValue is DateTime)) return;
            // Dane_Kontrahenci is disposed and cleared at the end of every refresh, so each
            // refresh creates a new collection.
            if(Dane_Kontrahenci == null)
                Dane_Kontrahenci = new XPCollection(Sesja, typeof(xKontrahent));

            // ToList reads every contractor now, which has to happen before the collection is
            // disposed just below; a deferred query would enumerate a disposed collection.
            Kontrahenci = (from pozycja in Dane_Kontrahenci.Cast<xKontrahent>()
                           select new Kontrahent_ViewModel()
                           {
                               Kod = pozycja.Kod,
                               Nazwa = pozycja.Nazwa,
                               NIP = pozycja.NIP,
                               Miasto = pozycja.Miasto,
                               AdresEmail = pozycja.AdresEmail
                           }).ToList();

            if(Dane_Kontrahenci != null)
            {
                Dane_Kontrahenci.Dispose();
                Dane_Kontrahenci = null;
            }

            // A placeholder entry with no Kod is inserted first so that it heads the picker list.
            Kontrahenci.Insert(0, new Kontrahent_ViewModel() { Nazwa = "<< Zaznacz wszystkich >>", Wybrany = false });
            // Instalacja listy w tabeli
            repositoryItemMySearch1View.GridControl.DataSource = new System.ComponentModel.BindingList<Kontrahent_ViewModel>(Kontrahenci);
            // The picker shows Nazwa, returns Kod as its value and searches Kod, Nazwa and
            // Adres_Miasto; this setup runs again on every refresh.
            Edytor_Przewoznik.DisplayMember = "Nazwa";
            Edytor_Przewoznik.ValueMember = "Kod";
            Edytor_Przewoznik.SearchMember = "Kod;Nazwa;Adres_Miasto";
            Edytor_Przewoznik.AddColumn("Kod", "Kod");
            Edytor_Przewoznik.AddColumn("Nazwa", "Nazwa");
            Edytor_Przewoznik.AddColumn("Miasto", "Miasto");
            Edytor_Przewoznik.AllowDropDownWhenReadOnly = DefaultBoolean.True;

            // The notification form is created before loading and disposed after the loop, also
            // when some orders fail to load.
            var FormularzNotify = AllemexAplikacja.GetInstance.GetFormularzNotify();
            FormularzNotify.Notify("Wczytuj dane raportu.\r\n", MessageBoxButtons.OK);
            // Wczytaj dane zleceń przewozu
            WidokListy.BeginDataUpdate();
            Raport = new List<PozycjaRaportu>();
            KoszTransportu_Razem = 0.0M;
            // Both range bounds are inclusive and compare full date and time, so with DataDo set
            // to the moment of opening, orders dated later that day are left out.
            foreach (ZlecenieTransportu_KolejnoscZaladunku zadanie in Sesja.Query<ZlecenieTransportu_KolejnoscZaladunku>()
                .Where(p => ((p.Data >= (DateTime)DataOd.EditValue) && (p.Data <= (DateTime)DataDo.EditValue))))
            {
                var NowaPozycja = new PozycjaRaportu();
                NowaPozycja.DaneZrodlowe = zadanie;
                try
                {
                    // Reading KosztTransportu inside the try means an order whose cost throws is
                    // neither counted nor added to Raport. For example, costs of 100, a failure
                    // and 50 give two rows and a total of 150.
                    KoszTransportu_Razem += NowaPozycja.KosztTransportu;
                    Raport.Add(NowaPozycja);
                }
                catch (Exception BladWczytywania)
                {
                    // Each failure shows its own notice, and the loop goes on with the next order.
                    FormularzNotify.Notify("Błąd podczas wczytywania kosztu transportu.\r\n", MessageBoxButtons.OK);
                }
            }
            FormularzNotify.Dispose();
            // Binding a new list object replaces the rows of the previous refresh.
            Lista.DataSource = Raport;
            WidokListy.EndDataUpdate();
            // Column widths are fitted again to the newly loaded data.
            WidokListy.BestFitColumns();
        }

        /// <summary>
        /// Only the Calculate stage of group summaries gets a value here; every other summary call
        /// passes through unchanged.
        /// </summary>
        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Adaptacja sumy do elementu grupy
            if ((e.IsGroupSummary)&&(e.SummaryProcess == CustomSummaryProcess.Calculate))
            {
                GridSummaryItem sm = e.Item as GridSummaryItem;
                GridView view = sender as GridView;
                // Each group summary item must carry its BandedGridColumn in Tag, because the cast
                // below throws for any other Tag.
                if (sm != null)
                {
                    // Pobierz sumę z grupy
                    decimal Suma = WidokListy.MakCzytajGrupowanaWartoscSumy(e);
                    // Wylicz procent udziału sumy w ogólnej grupie
                    if(((BandedGridColumn)sm.Tag).FieldName != "Masa_Brutto")
                    {
                        // For columns other than Masa_Brutto, the group sum becomes a share of the
                        // Masa_Brutto column total. A group sum of 250 against a total of 1000
                        // gives 0.25, and a zero total gives 0 instead of a division error. The
                        // Masa_Brutto group summary keeps its plain sum.
                        object SumaOgolem = WidokListy.Columns["Masa_Brutto"].SummaryItem.SummaryValue;
                        decimal Dzielnik = SumaOgolem.ObjToDecimal();
                        Suma = Dzielnik != 0M ? Suma / Dzielnik : 0M;
                    }
                    e.CustomValue = Suma;
                }
            }
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty file name from the dialog helper ends the export without writing anything;
            // each export handler below follows the same pattern.
            string Plik = Baza.BazaSQL.WskazNazwePliku("XLS", "Pliki xls|*.xls;*.xlsx");
            if (Plik == "") return;

            WidokListy.Export(DevExpress.XtraPrinting.ExportTarget.Xls, Plik);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Plik = Baza.BazaSQL.WskazNazwePliku("XLSX", "Pliki xlsx|*.xlsx");
            if (Plik == "") return;

            WidokListy.Export(DevExpress.XtraPrinting.ExportTarget.Xlsx, Plik);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Plik = Baza.BazaSQL.WskazNazwePliku("DOC", "Pliki doc|*.doc");
            if (Plik == "") return;

            // The .doc choice is written with the RTF export target.
            WidokListy.Export(DevExpress.XtraPrinting.ExportTarget.Rtf, Plik);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Plik = Baza.BazaSQL.WskazNazwePliku("DOCX", "Pliki docx|*.docx");
            if (Plik == "") return;

            WidokListy.Export(DevExpress.XtraPrinting.ExportTarget.Docx, Plik);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Plik = Baza.BazaSQL.WskazNazwePliku("PDF", "Pliki PDF|*.pdf");
            if (Plik == "") return;

            WidokListy.Export(DevExpress.XtraPrinting.ExportTarget.Pdf, Plik);
        }

        private void MenuEksportuj_KosztyTransportu_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
