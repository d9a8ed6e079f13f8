/*
 * Lists the FPOM document lines of a period, one row per line, and lets the user attach KEO cards
 * to them. A card can be picked for the selected rows, or each listed line can take the active
 * card that matches its waste code and year. Refresh binds the grid to the loaded line objects
 * themselves. Both assignment actions save through the lines and then call the refresh handler, so
 * the grid shows the saved state. Dates are restored on Load and reset from the settings menu.
 */
using DevExpress.Data;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_FPOM_Pozycje_Dokumenty : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        private bool Zapisuj;
        private IContainer components;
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
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colDokument_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PrzypiszKEO;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEO_Pozycja;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraBars.BarSubItem MenuBDO;
        private DevExpress.XtraBars.BarButtonItem MenuBDO_UaktualnijWybranePozycje;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_AutomatyczniePrzypiszKEO;
      
        public Raport_FPOM_Pozycje_Dokumenty()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// The FPOM lines of the period with their document, contractor and KEO card; the footer
        /// sums mass and net value.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // The rows are the live xFPOMPozycja objects, so dotted columns such as Dokument.Numer
            // and KEO.Numer read through their references, and the assignment handlers can cast
            // rows back. OrderBy is stable, so lines with the same issue time keep the order the
            // query returned.
            Lista.DataSource = new XPQuery<xFPOMPozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .OrderBy(p => p.Dokument.DataWystawienia).ToList();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.Print();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        private void Raport_FPOM_Pozycje_Dokumenty_Shown(object sender, EventArgs e)
        {
            
        }

        private void Raport_FPOM_Pozycje_Dokumenty_FormClosing(object sender, FormClosingEventArgs e)
        {
         
        }

        /// <summary>The selected lines take the KEO card picked from the cards; the list is read again.</summary>
        private void Przycisk_PrzypiszKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetSelectedRows returns row handles and GetRow maps each handle to its object.
            // OfType keeps only lines and drops nulls and any other row object.
            var Linie = WidokListy.GetSelectedRows().Select(WidokListy.GetRow).OfType<xFPOMPozycja>().ToList();
            if (Linie.Count == 0) return;
            xKEO Karta = null;
            // This opens the xKEO picker with Numer as the display field and writes the choice
            // into Karta by ref. If Karta comes back null, nothing is changed.
            Obsluga.WyborSlownika(typeof(xKEO), null, ref Karta, null, null, "Numer");
            if (Karta == null) return;
            foreach (xFPOMPozycja Linia in Linie)
            {
                // The card is fetched again by Id in the line's own session, because an XPO object
                // may only reference objects of the same session.
                Linia.KEO = Linia.Session.GetObjectByKey<xKEO>(Karta.Id);
                Linia.Save();
            }
            // Reloading the period makes the KEO column show the new numbers.
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void Raport_FPOM_Pozycje_Dokumenty_Load(object sender, EventArgs e)
        {
            // The dates kept for this window, else today.
            Konfiguracja.RegistryLoad(this.Name, DataOd, DataDo);
            Zapisuj = true;
        }

        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {

        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Konfiguracja.Resetuj(WidokListy, DataOd, DataDo);
        }

        private void MenuBDO_UaktualnijWybranePozycje_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Each listed line takes the active KEO card of its waste code and of its document's year,
        /// when one exists; the list is read again.
        /// </summary>
        private void Przycisk_AutomatyczniePrzypiszKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Active, non-archived cards are loaded once and then matched in memory, so the loop
            // sends no further card queries.
            var Karty = new XPQuery<xKEO>(Sesja.Instancja).Where(k => !k.Nieaktywna && !k.Archiwalna).ToList();
            // This works on every line the grid holds from the last refresh, not on the selection.
            // If the data source is null, the empty list makes the loop do nothing. ToList copies
            // the lines before any of them change.
            foreach (xFPOMPozycja Linia in (Lista.DataSource as System.Collections.IEnumerable)?.OfType<xFPOMPozycja>().ToList() ?? new System.Collections.Generic.List<xFPOMPozycja>())
            {
                // A card matches when its waste code equals the line's and its RokKalendarzowy
                // text equals the issue year written as plain digits. If several cards match, the
                // first one loaded wins.
                xKEO Karta = Karty.FirstOrDefault(k => k.KodOdpadu == Linia.KodOdpadu && k.RokKalendarzowy == Linia.Dokument.DataWystawienia.Year.ToString());
                // A line with no matching card keeps whatever card it already had.
                if (Karta == null) continue;
                // No refetch is needed here, unlike the manual assignment, because both the cards
                // and the listed lines come from Sesja.Instancja queries.
                Linia.KEO = Karta;
                Linia.Save();
            }
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private DevExpress.Xpo.UnitOfWork SesjaGlowna;

        private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colProduktOdpadowy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
      
        }
        /// <summary>
        /// Only MasaOdpadow and WartoscNetto get footer Sums. The contractor and KEO columns bind
        /// through dotted paths on each line.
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
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.colDokument_Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Przycisk_PrzypiszKEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBDO_KEO_Pozycja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuBDO = new DevExpress.XtraBars.BarSubItem();
            this.MenuBDO_UaktualnijWybranePozycje = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_AutomatyczniePrzypiszKEO = new DevExpress.XtraBars.BarButtonItem();
            this.SesjaGlowna = new DevExpress.Xpo.UnitOfWork();
            this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
            this.colProduktOdpadowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.DataOd);
            this.DataOd.Caption = "Data od";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataOd);
            this.PaskiNarzedzi.Items.Add(this.DataDo);
            this.DataDo.Caption = "Data do";
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.bar1.AddItem(this.DataDo);
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj);
            this.MenuDrukuj.Caption = "Drukuj";
            this.bar1.AddItem(this.MenuDrukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_Drukuj);
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj);
            this.PaskiNarzedzi.Items.Add(this.MenuDrukuj_PodgladWydruku);
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.MenuEksportuj.Caption = "Eksportuj";
            this.bar1.AddItem(this.MenuEksportuj);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_PrzypiszKEO);
            this.Przycisk_PrzypiszKEO.Caption = "Przypisz KEO";
            this.bar1.AddItem(this.Przycisk_PrzypiszKEO);
            this.PaskiNarzedzi.Items.Add(this.MenuUstawienia);
            this.MenuUstawienia.Caption = "Ustawienia";
            this.bar1.AddItem(this.MenuUstawienia);
            this.PaskiNarzedzi.Items.Add(this.MenuUstawienia_Resetuj);
            this.MenuUstawienia_Resetuj.Caption = "Resetuj";
            this.MenuUstawienia.AddItem(this.MenuUstawienia_Resetuj);
            this.PaskiNarzedzi.Items.Add(this.MenuBDO);
            this.MenuBDO.Caption = "BDO";
            this.bar1.AddItem(this.MenuBDO);
            this.PaskiNarzedzi.Items.Add(this.MenuBDO_UaktualnijWybranePozycje);
            this.MenuBDO_UaktualnijWybranePozycje.Caption = "Uaktualnij wybrane pozycje";
            this.MenuBDO.AddItem(this.MenuBDO_UaktualnijWybranePozycje);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_AutomatyczniePrzypiszKEO);
            this.Przycisk_AutomatyczniePrzypiszKEO.Caption = "Automatycznie przypisz KEO";
            this.bar1.AddItem(this.Przycisk_AutomatyczniePrzypiszKEO);
            this.PaskiNarzedzi.Items.Add(this.MenuBDO_Wycofaj);
            this.MenuBDO_Wycofaj.Caption = "Wycofaj";
            this.MenuBDO.AddItem(this.MenuBDO_Wycofaj);
            this.Lista.MainView = this.WidokListy;
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.colDokument_Numer.FieldName = "Dokument.Numer";
            this.colDokument_Numer.Caption = "Numer dokumentu";
            this.colDokument_Numer.Visible = true;
            this.WidokListy.Columns.Add(this.colDokument_Numer);
            this.colDataWystawienia.FieldName = "Dokument.DataWystawienia";
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.Visible = true;
            this.WidokListy.Columns.Add(this.colDataWystawienia);
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.Visible = true;
            this.WidokListy.Columns.Add(this.colNazwaTowaru);
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.Visible = true;
            this.WidokListy.Columns.Add(this.colKodOdpadu);
            this.colMasaOdpadow.FieldName = "MasaOdpadow";
            this.colMasaOdpadow.Caption = "Masa odpadów";
            this.colMasaOdpadow.Visible = true;
            this.colMasaOdpadow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.Columns.Add(this.colMasaOdpadow);
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.Visible = true;
            this.WidokListy.Columns.Add(this.colCenaNetto);
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.WidokListy.Columns.Add(this.colWartoscNetto);
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Caption = "Jednostka";
            this.colJednostka.Visible = true;
            this.WidokListy.Columns.Add(this.colJednostka);
            this.gridColumn2.FieldName = "Dokument.Kontrahent.Nazwa";
            this.gridColumn2.Caption = "Kontrahent";
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.gridColumn3.FieldName = "KEO.Numer";
            this.gridColumn3.Caption = "KEO";
            this.gridColumn3.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn3);
            this.colBDO_KEO_Pozycja.FieldName = "BDO_KEO_Pozycja";
            this.colBDO_KEO_Pozycja.Caption = "Identyfikator pozycji KEO";
            this.colBDO_KEO_Pozycja.Visible = true;
            this.WidokListy.Columns.Add(this.colBDO_KEO_Pozycja);
            this.colProduktOdpadowy.FieldName = "ProduktOdpadowy";
            this.colProduktOdpadowy.Caption = "Produkt odpadowy";
            this.colProduktOdpadowy.Visible = true;
            this.WidokListy.Columns.Add(this.colProduktOdpadowy);
            this.PaskiNarzedzi.Form = this;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.Shown += this.Raport_FPOM_Pozycje_Dokumenty_Shown;
            this.FormClosing += this.Raport_FPOM_Pozycje_Dokumenty_FormClosing;
            this.Przycisk_PrzypiszKEO.ItemClick += this.Przycisk_PrzypiszKEO_ItemClick;
            this.Load += this.Raport_FPOM_Pozycje_Dokumenty_Load;
            this.WidokListy.CustomSummaryCalculate += this.WidokListy_CustomSummaryCalculate;
            this.MenuUstawienia_Resetuj.ItemClick += this.MenuUstawienia_Resetuj_ItemClick;
            this.MenuBDO_UaktualnijWybranePozycje.ItemClick += this.MenuBDO_UaktualnijWybranePozycje_ItemClick;
            this.Przycisk_AutomatyczniePrzypiszKEO.ItemClick += this.Przycisk_AutomatyczniePrzypiszKEO_ItemClick;
            this.MenuBDO_Wycofaj.ItemClick += this.MenuBDO_Wycofaj_ItemClick;
            this.Text = "FPOM - pozycje dokumentów";
        }
    }
}
