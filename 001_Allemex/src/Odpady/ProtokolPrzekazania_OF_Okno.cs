/*
 * Lets a user edit and save one waste handover protocol (xModel) in the unit of work Sesja, both
 * set by the caller after construction. Picking a register card from the drop-down menu links it
 * to the model. Picking a KEZSEiE card also fills the waste fields and, if a protocol for that
 * card exists, copies its data. Some controls write straight to the model as they change, while
 * saving reads the model's properties. OK wraps ZapiszDokument in a transaction: it validates,
 * creates a PZ for the card's equipment group, then updates card and group, and everything rolls
 * back if anything throws.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using System.Collections.Generic;
using Allemex.Kontrahenci;
using System.Net.NetworkInformation;

namespace Allemex.Odpady
{
    /// <summary>
    /// Modal dialog: Anuluj closes with Cancel and saves nothing, while OK closes only after a
    /// successful save.
    /// </summary>
    public class ProtokolPrzekazania_OF_Okno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKodOdpadu;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.MemoEdit RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.MemoEdit Przeznaczenie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.HyperLinkEdit Kontrahent_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.MemoEdit Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.MemoEdit DopuszczalneUzycie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit Jednostka;
        private DevExpress.XtraEditors.CalcEdit Ilosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit KartaEwidencji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit NazwaTowaru;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Data source of the goods lookup; its session is replaced with Sesja at load time.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Towary;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraEditors.CheckEdit BezMagazynu;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Data source of the contractor lookup, whose Id column is the lookup's value.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzTowar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Bar manager kept only to host the two popup menus; its dock controls are disposed right
        /// after InitializeComponent, so no bars appear.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_KEO;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_KEZSEiE;
        private DevExpress.XtraBars.PopupMenu MenuKartaEwidencji;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBudowa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit OdpadyKomunalne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit EksploatacjaInstalacji;
        private DevExpress.XtraEditors.CheckEdit Wytworzone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukowanie;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
        private DevExpress.XtraEditors.CheckEdit BDO_Ewidencja_Przyjeto;
        private DevExpress.XtraEditors.TextEdit UUID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit ZrodlowaGrupaSprzetu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.SimpleButton ZrodlowaGrupaSprzetu_Wybierz;
        private DevExpress.XtraEditors.SimpleButton ZrodlowaGrupaSprzetu_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraBars.BarButtonItem MenuKartaEwidencji_KEOK;

        public ProtokolPrzekazania_OF_Okno()
        {
            InitializeComponent();
            // No bars are docked on this form, so the four empty dock areas from the designer are
            // removed; the popup menus need only the manager.
            this.barDockControlLeft.Dispose();
            this.barDockControlRight.Dispose();
            this.barDockControlTop.Dispose();
            this.barDockControlBottom.Dispose();
            // Creates the layout control's handle before the editors below are filled.
            this.layoutControl1.CreateControl();
            this.DataWystawienia.EditValue = DateTime.Now;
            // Sesja is still null here, since the property can only be set after the constructor
            // returns; the Load handler assigns the real session. Both collections already exist
            // from InitializeComponent, so the else branches run.
            if (Dane_Towary == null) { Dane_Towary = new XPCollection(Sesja, typeof(Towar)); }
            else { Dane_Towary.Session = Sesja; }

            if (Dane_Kontrahenci == null) { Dane_Kontrahenci = new XPCollection(Sesja, typeof(Allemex.Kontrahenci.xKontrahent)); }
            else { Dane_Kontrahenci.Session = Sesja; }

            // The menu is rebuilt in code so it lists KEO, KEOK and KEZSEiE in that order and
            // opens from the Karta ewidencji button.
            MenuKartaEwidencji.ItemLinks.Clear();
            MenuKartaEwidencji.ItemLinks.Add(MenuKartaEwidencji_KEO);
            MenuKartaEwidencji.ItemLinks.Add(MenuKartaEwidencji_KEOK);
            MenuKartaEwidencji.ItemLinks.Add(MenuKartaEwidencji_KEZSEiE);
            MenuKartaEwidencji.MenuDrawMode = MenuDrawMode.Default;
            dropDownButton1.DropDownControl = MenuKartaEwidencji;
            MenuKartaEwidencji.Manager = this.PaskiNarzedzi;


            // Print and preview share Wydruk_ItemClick.
            MenuDrukowanie.ItemLinks.Clear();
            MenuDrukowanie.ItemLinks.Add(MenuDrukowanie_Drukuj);
            MenuDrukowanie.ItemLinks.Add(MenuDrukowanie_Podglad);
            MenuDrukowanie.MenuDrawMode = MenuDrawMode.Default;
            Przycisk_Drukowanie.DropDownControl = MenuDrukowanie;
            MenuDrukowanie.Manager = this.PaskiNarzedzi;

            // Code, kind and name are filled from the chosen card or goods, so Tab skips them.
            KodOdpadu.TabStop = false;
            RodzajOdpadu.TabStop = false;
            NazwaTowaru.TabStop = false;
            cmbKodOdpadu.ClosePopup();
            // Starts from the configured default; the model's own EksploatacjaInstalacji is not
            // set here.
            EksploatacjaInstalacji.Checked = Konfiguracja.KonfiguracjaObslugi.OdpadyLicencja_EksploatacjaInstalacji;
        }


        /// <summary>
        /// The protocol being edited. Nearly every handler dereferences it, so it must be set
        /// before the form is shown.
        /// </summary>
        public ProtokolPrzekazania_OF xModel { get; set; }
        /// <summary>
        /// Unit of work on which OK opens its transaction and from which the lookups load.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        private void ProtokolPrzekazania_OF_Okno_Load(object sender, EventArgs e)
        {
            // The real session reaches the lookup collections here, because Load runs after the
            // caller has set Sesja.
            Dane_Towary.Session = Sesja;
            Dane_Kontrahenci.Session = Sesja;
        }

        /// <summary>
        /// Both print items route here; only the preview item makes the first argument true.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The protocol's printout is the register's (ProtokolPrzekazania_OF.Drukuj, by its BDO identifier).
            xModel.Drukuj(e.Item == MenuDrukowanie_Podglad, xModel.BDO_UUID);
        }


        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
  
        /// <summary>
        /// Only the contractor text is checked before saving; everything else is checked, or fails,
        /// inside ZapiszDokument.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbKontrahent.Text))
            {
                NewMsg.W("Brak podanego kontrahenta");
                return;
            }

            // Any exception from ZapiszDokument, its ArgumentExceptions included, is shown and
            // rolled back, and the form stays open. DialogResult is set, and the form closed, only
            // after a successful commit.
            try
            {
                Sesja.BeginTransaction();
                ZapiszDokument();
                Sesja.CommitTransaction();
            }
            catch (Exception ex)
            {
                NewMsg.E(ex);
                Sesja.RollbackTransaction();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Requires xModel.Seria, which is saved before the checks, so a failed check relies on the
        /// caller's rollback. The PZ branch also dereferences KEZSEiE with its group and goods,
        /// KEO, Oddzial and Kontrahent, so any missing one throws and aborts the whole save.
        /// </summary>
        public void ZapiszDokument()
        {
            // A series whose counter is 0 starts at 1.
            if (xModel.Seria.StanNumeracji == 0) xModel.Seria.StanNumeracji = 1;
            xModel.Seria.Save();

            if (string.IsNullOrEmpty(xModel.NazwaTowaru)) throw new ArgumentException("Brak podanej nazwy towaru!");
            if (string.IsNullOrEmpty(xModel.Metoda)) throw new ArgumentException("Brak podanej metody!");

            // Warto wystawić w PZ
            decimal _WarotoscPZ = 0;
            // The PZ carries exactly one position, describing the card's equipment group.
            var _Pozycje = new Allemex.Model.Dokumenty.Dokument_Format_WZ_PozycjaDokumentu_Pozycja[1];
            var _PodpietyDoDokumentu = new Allemex.Zasoby.Model.KEZwPZ_Info(xModel.KEZSEiE);
            // If reading the value or the group throws, the exception is swallowed: the value
            // keeps whatever was read (0 if nothing) and the position slot stays null.
            try
            {
                _WarotoscPZ = (decimal)_PodpietyDoDokumentu.Wartosc;
                var _GrupaKEZSEiE = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu;
                // Prices and totals stay at zero with VAT 23, one piece unit, PLN at rate 1; the
                // quantity is the card's current piece count.
                _Pozycje[0] = new Allemex.Model.Dokumenty.Dokument_Format_WZ_PozycjaDokumentu_Pozycja()
                {
                    KodTowaru = _GrupaKEZSEiE.KodTowaruPZ.KodTowaru,
                    NumerPozycji = 0,
                    NazwaTowaru = _GrupaKEZSEiE.NazwaTowaruPZ,
                    PKWiU = _GrupaKEZSEiE.PKWiU,
                    Ilosc = xModel.KEZSEiE.AktulnaLiczbaSztuk,
                    Cena = 0,
                    CenaKoncowa = 0,
                    CenaKoncowa_Waluta = 0,
                    CenaNetto = 0,
                    CenaNetto_Waluta = 0,
                    CenaNetto_WartoscLacznie = 0,
                    CenaNetto_WartoscLacznie_Waluta = 0,
                    GrupaDokumentu = "Materiał",
                    GrupaPozycji = "",
                    IndeksSAD = "",
                    Jednostka = "szt",
                    KodWaluty = "PLN",
                    Kurs = 1,
                    OpisSzczegolowy = "",
                    Stawka = 23,
                    TerminWaznosci = null,
                    Vat = 23,
                    Vat_WartoscLacznie = 0,
                    Vat_WartoscLacznie_Waluta = 0
                };
            }
            catch (Exception)
            {

            }



            // Utwórz PZ do KEZSEiE
            if (Mod_KartotekaProduktow.UsunProdukt(xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.KodTowaruPZ.KodTowaru))
            {
                // A PZ is created only when the product-file call above returns true and this
                // server setting is on; otherwise only the flags at the end change.
                if (GlobalSettings.Server.ZudostepnijDokumentyPrzyjecZwWz_WgKP)
                {
                    Allemex.Model.Dokumenty.Dokument_Format_WZ PZ;
                    string _OplataReje, _KodOddzialOpl;
                    // An individual branch pays through its own account and code, otherwise the
                    // contractor's payment identifier and code are used; the cash-only
                    // configuration then replaces the payment id with "Gotowka".
                    if (xModel.Oddzial.Indywidualny)
                    {
                        _OplataReje = xModel.Oddzial.NumerRachunku;
                        _KodOddzialOpl = xModel.Oddzial.KodKontrahenta;
                    }
                    else
                    {
                        _OplataReje = xModel.Kontrahent.IdentyfikatorPlatnosci;
                        _KodOddzialOpl = xModel.Kontrahent.Kod;
                    }
                    if (Konfiguracja.KonfiguracjaObslugi.TylkoPlatnoscGotowkowa) _OplataReje = "Gotowka";
                    // The description template comes from the KEO card's definition. Its
                    // $objaśnienia$ placeholder is replaced with OpisMetody, which falls back to
                    // the method code: method R13 with no description gives "R13".
                    string _opis = xModel.KEO.Definicja.OpisPZwPrzekazaniaOdpadow;
                    if (xModel.OpisMetody == null) xModel.OpisMetody = xModel.Metoda;
                    _opis = _opis.Replace("$objaśnienia$", xModel.OpisMetody);
                    
                    // A new KEO card has no CDN number yet, so 0 is passed instead; the same rule
                    // fills CDNOdpEwidOdp below.
                    PZ = Mod_Odpady_OF.UtworzPZ(_WarotoscPZ, 0, xModel.Numer, xModel.Kontrahent.Id, Allemex.Model.Operacje.OperacjeFinansowe.Faktury.Rodzaj.Sprzedaz, xModel.DataWystawienia, xModel.KEO.Nowy ? 0 : xModel.KEO.CDN, (int)Allemex.Model.Enumy.DisplayKind.OdpadNiebezpieczny, 
                        _Pozycje, _OplataReje, _KodOddzialOpl, _opis);
                    // A null PZ means none was created, and the card and group are then left
                    // unchanged.
                    if (PZ != null)
                    {
                        PZ.WlaczToPTUNaDokumentach = false;
                        PZ.NRPOPV_KodOdpadu = xModel.OpisMetody;

                        PZ.FormaPlatnosci = PZ.FormaPlatnosci_Kasa;
                        PZ.StatusDokumentu = (int)Allemex.Model.Operacje.OperacjeFinansowe.Faktury.Status.Zatwierdzony;
                        PZ.FlagaPZR = false;
                        PZ.DZIndex = xModel.Oddzial.Id;
                        PZ.VatDataWystawienia = PZ.DataWystawienia;
                        PZ.ZatwierdzonyProtokolZniszczenAutomatycznyImport = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.AutomatycznyProtokolZniszczen;
                        PZ.MaloWartosciowyAutomatycznyImport = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.AutomatycznyMaloWartosciowy;
                        PZ.PozwolenieZintegrowane = true;
                        // Without a site on the protocol, the current branch's site is used.
                        PZ.Budowa = xModel.Budowa ?? Mod_Odpady.PobierzOddzial().Budowa;
                        PZ.CDNOdpEwidOdp = xModel.KEO.Nowy ? 0 : xModel.KEO.CDN;
                        PZ.CDNOdpEwidOpak = 0;
                        PZ.CDNOdpKEZSEiE = xModel.KEZSEiE.Id;
                        PZ.OplataPatnoscKodowa = OplataPatnoscKodowa.Gotowka;

                        // Card and group change only when the PZ saves. The card no longer awaits
                        // handover and takes the KEO's contractor. The group's two
                        // automatic-import flags, already copied onto this PZ above, are cleared.
                        if (PZ.Zapisz(Allemex.Model.Dokumenty.Dokument_Format_WZ.Uprawnienie_ModyfikujDuzoWzase))
                        {
                            xModel.KEZSEiE.PodlegaOddaniuWProtokole = false;
                            xModel.KEZSEiE.Kontrahent = xModel.KEO.Kontrahent;
                            xModel.KEZSEiE.KontrahentNazwa = xModel.KEO.KontrahentNazwa;
                            xModel.KEZSEiE.Save();

                            xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.AutomatycznyMaloWartosciowy = false;
                            xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.AutomatycznyProtokolZniszczen = false;
                            xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.Save();
                        }
                    }
                }
            }

            // Runs whether or not a PZ was created.
            xModel.Archiwalny = false;
            if (xModel.Zapisz()) { }
        }

        /// <summary>
        /// Sets the lookup rather than the model; cmbKontrahent_EditValueChanged then fills
        /// xModel.Kontrahent.
        /// </summary>
        private void Kontrahent_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            var Kontrahent = WybierzZeSlownika<xKontrahent>("Nazwa");
            if (Kontrahent == null) return;
            cmbKontrahent.EditValue = Kontrahent.Id;
            Kontrahent_Info.Text = Kontrahent.DisplayText;
        }

        public string KartaEwidencji_KodOdpadu { get; set; }
        /// <summary>
        /// Clearing the goods resets the waste fields. A value is used as a
        /// Widok_KEZSEiE_GrupaSprzetu key, and that group's name, code, kind, piece count, unit and
        /// method go into the editors, not into xModel.
        /// </summary>
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            if ((cmbTowar.EditValue == null) || (cmbTowar.EditValue == DBNull.Value))
            {
                KodOdpadu.Text = ""; RodzajOdpadu.Text = ""; Ilosc.Value = 0;cmbProces.Text = "";return;
            }
            Allemex.Odpady.Model.Widok_KEZSEiE_GrupaSprzetu k = xModel.Session.GetObjectByKey<Allemex.Odpady.Model.Widok_KEZSEiE_GrupaSprzetu>(Convert.ToInt32(cmbTowar.EditValue));
            NazwaTowaru.Text = k.Grupa;
            KodOdpadu.Text = k.KodOdpadu;
            RodzajOdpadu.Text = k.RodzajOdpadu;
            Ilosc.Value = k.AktulnaLiczbaSztuk;
            Jednostka.Text = k.Miara;
            cmbProces.Text = k.Metoda;
            
            // A construction site whose name equals the group name is preselected; when none is
            // found, the site picker keeps its value.
            _plBudowa wMod = new _plBudowa();
            Budowa tpBudowa = wMod.PobierzBudowe_ByNazwa(k.Grupa, Sesja);
            if (tpBudowa != null) cmbBudowa.EditValue = tpBudowa.Id;

        }

        /// <summary>
        /// Keeps xModel.Kontrahent in step with the lookup; an empty value, or DBNull from a
        /// cleared editor, sets it to null.
        /// </summary>
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            if ((cmbKontrahent.EditValue == null) || (cmbKontrahent.EditValue == DBNull.Value)) { xModel.Kontrahent = null; }
            else
            { xModel.Kontrahent = Sesja.GetObjectByKey<xKontrahent>(Convert.ToInt32(cmbKontrahent.EditValue)); }
        }

        /// <summary>
        /// Setting the goods lookup makes cmbTowar_EditValueChanged fill the waste fields.
        /// </summary>
        private void Link_WybierzTowar_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The goods of the equipment groups, as the goods field lists them.
            var Wybrany = WybierzZeSlownika<Allemex.Odpady.Model.Widok_KEZSEiE_GrupaSprzetu>("Grupa");
            if (Wybrany != null) cmbTowar.EditValue = Wybrany.Id;
        }





        /// <summary>
        /// A KEO and a KEOK exclude each other, so picking one clears the other. The label comes
        /// from KartaEwidencji, which still prefers a KEZSEiE if one is linked.
        /// </summary>
        private void MenuKartaEwidencji_KEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Karta = WybierzZeSlownika<xKEO>("Numer");
            if (Karta == null) return;
            xModel.KEO = Karta;
            xModel.KEOK = null;
            KartaEwidencji.Text = xModel.KartaEwidencji;
        }

        /// <summary>
        /// The picker works in the model's session, so the chosen card can be assigned to xModel
        /// directly.
        /// </summary>
        private void MenuKartaEwidencji_KEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OknoWyboruKEZSEiE_OF Okno = new OknoWyboruKEZSEiE_OF();
            Okno.Sesja = xModel.Session;               
            Okno.KEO = null;
            
            if (Okno.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {                
                xModel.KEZSEiE = Okno.zKEZSEiE;
                // OK with no card chosen leaves an empty, unsaved card on the model and fills
                // nothing.
                if (xModel.KEZSEiE == null) xModel.KEZSEiE = new KEZSEiE();
                else
             {
                    
                    // Both KodOdpadu flags are cleared and the card saved as soon as it is picked,
                    // before the protocol itself is saved.
                    xModel.KEZSEiE.MagajduBudowa2_KodOdpadu = false;
                    xModel.KEZSEiE.MagajduBudowa1_KodOdpadu = false;
                    xModel.KEZSEiE.Save();

                    xModel.ZrodlowaGrupaSprzetu = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.NazwaGrupy;
                    KodOdpadu.Text = Okno.zKEZSEiE.KEZSEiE_GrupaSprzetu.KodOdpadu;
                    cmbKodOdpadu.EditValue = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.KodOdpadu; cmbKodOdpadu.ClosePopup();
                    RodzajOdpadu.Text = xModel.KEZSEiE.Opis;
                    Ilosc.Value = xModel.KEZSEiE.Ilosc;
                    Jednostka.Text = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.Towar.Jednostka;
                    NazwaTowaru.Text = xModel.KEZSEiE.Towar.NazwaTowaru;
                    // When the value changes, cmbTowar_EditValueChanged runs and rewrites name,
                    // code, kind, quantity, unit and process from the group view, replacing the
                    // values set just above.
                    cmbTowar.EditValue = xModel.KEZSEiE.Towar.Id;
                    // Looks for a protocol whose KEWDSEiE equals this card's Id, that is, one
                    // already linked to the same card.
                    var mProtokol = xModel.Session.FindObject<ProtokolPrzekazania_OF>(DevExpress.Data.Filtering.CriteriaOperator.Parse("KEWDSEiE=?", xModel.KEZSEiE.Id));
                    if (mProtokol != null)
                    {
                        // A non-archival protocol for the card supplies its series, number, date,
                        // branch and waste data, and the site picker and date editor are then
                        // disabled.
                        if (!mProtokol.Archiwalny)
                        {
                            xModel.Seria = mProtokol.Seria;
                            cmbSeria.EditValue = mProtokol.Seria.Id;
                            xModel.Numer = mProtokol.Numer;
                            xModel.DataWystawienia = mProtokol.DataWystawienia;
                            xModel.Oddzial = mProtokol.Oddzial;
                            cmbOddzial.EditValue = mProtokol.Oddzial.Id;
                            cmbTowar.EditValue = mProtokol.KEZSEiE == null ? null : (int?)mProtokol.KEZSEiE.Id;
                            cmbProces.Text = mProtokol.Metoda;
                            cmbKodOdpadu.EditValue = mProtokol.KodOdpadu;
                            RodzajOdpadu.Text = mProtokol.RodzajOdpadu;
                            cmbKontrahent.EditValue = mProtokol.Kontrahent == null ? null : (int?)mProtokol.Kontrahent.Id;
                            Ilosc.Value = mProtokol.Ilosc;
                            Jednostka.Text = mProtokol.Jednostka;
                            Przeznaczenie.Text = mProtokol.Przeznaczenie;
                            OdpadyKomunalne.Checked = mProtokol.OdpadyKomunalne;
                            Wytworzone.Checked = mProtokol.Wytworzone;

                            cmbBudowa.Visible = false; cmbBudowa.Enabled = false;
                            layoutControlItem7.Text = "2018"; layoutControlItem5.Text = "Nr 4";
                            DataWystawienia.Enabled = false;
                        }
                        else
                        {
                            // An archival one only makes this protocol non-archival and relabels
                            // the date and number captions with the year and series name.
                            xModel.Archiwalny = false;
                            layoutControlItem7.Text = xModel.DataWystawienia.ToString("yyyy"); layoutControlItem5.Text = "Nr " + xModel.Seria.Nazwa;
                        }
                    }
                    else
                    {
                        // Clearing first makes the next assignment a real change, even when the
                        // code is the same.
                        cmbKodOdpadu.EditValue = null;
                        cmbKodOdpadu.EditValue = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.KodOdpadu;
                        DataWystawienia.Enabled = true;
                    }
                    
                    cmbProces.Text = xModel.KEZSEiE.KEZSEiE_GrupaSprzetu.Metoda; if (xModel.Metoda != null) cmbProces.SelectedText = xModel.Metoda;
                    
                    // With this option on, the warehouse controls are hidden and disabled;
                    // otherwise they are shown and enabled.
                    if (Konfiguracja.KonfiguracjaObslugi.OdpadyBrakFakutyrowanie_PokazDaneKartoteki)
                    {
                        cmbMagazyn.Enabled = false;
                        cmbMagazyn.Visible = false;
                        BezMagazynu.Enabled = false;
                        BezMagazynu.Visible = false;
                    }
                    else
                    {
                        cmbMagazyn.Enabled = true;
                        cmbMagazyn.Visible = true;
                        BezMagazynu.Enabled = true;
                        BezMagazynu.Visible = true;
                    }
                }
                
            }
        }

        /// <summary>
        /// Reacts only to a value set while the popup is closed. The question asks whether to
        /// choose the site for the BDO PZ every time. Answering No fixes the chosen site on the
        /// model and hides the picker; Yes leaves the model's site unchanged.
        /// </summary>
        private void cmbBudowa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBudowa.EditValue != null && cmbBudowa.EditValue != DBNull.Value && cmbBudowa.IsPopupOpen == false)
            {               
                OknoAkceptacji tpOkno = new OknoAkceptacji();
                tpOkno.Text = "Czy chcesz za każdym razem wybierać budowę dla PZ w bazie BDO?";
                if (NewMsg.DialogPytanie(tpOkno) == DialogResult.No)
                {
                    _plBudowa wMod = new _plBudowa();
                    Budowa tpBudowa = wMod.PobierzBudowe(Convert.ToInt32(cmbBudowa.EditValue), Sesja);
                    xModel.Budowa = tpBudowa;

                    cmbBudowa.Enabled = false;
                    cmbBudowa.Visible = false;
                }

            }
        }

        /// <summary>
        /// Clears both the model's group name and its text box.
        /// </summary>
        private void ZrodlowaGrupaSprzetu_Usun_Click(object sender, EventArgs e)
        {
            xModel.ZrodlowaGrupaSprzetu = null;
            ZrodlowaGrupaSprzetu.Text = "";
        }

        /// <summary>
        /// Offers each non-empty group name once, sorted; cancelling keeps the current name.
        /// </summary>
        private void ZrodlowaGrupaSprzetu_Wybierz_Click(object sender, EventArgs e)
        {
            // The groups of the KEZSEiE equipment cards, by name (as the protocol keeps it).
            var Grupy = new XPCollection<Allemex.Odpady.Model.KEZSEiE_GrupaSprzetu>(xModel.Session).Select(g => g.NazwaGrupy).Where(g => !string.IsNullOrEmpty(g)).Distinct().OrderBy(g => g).ToArray();
            using (var Okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy("Wybierz grupę sprzętu", "", Grupy))
                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    xModel.ZrodlowaGrupaSprzetu = Okno.Wybrany<string>();
                    ZrodlowaGrupaSprzetu.Text = xModel.ZrodlowaGrupaSprzetu;
                }
        }

        /// <summary>A record of the dictionary picked in its list (by the field shown), in the window's session; null when none.</summary>
        T WybierzZeSlownika<T>(string PoleOpisu) where T : XPBaseObject
        {
            T Wybrany = null;
            Obsluga.WyborSlownika(typeof(T), null, ref Wybrany, null, null, PoleOpisu);
            // The picked record may belong to another session, so it is fetched again by its key
            // in the model's session; an XPO reference must share the session of the object it is
            // assigned to.
            return Wybrany == null ? null : xModel.Session.GetObjectByKey<T>(Wybrany.Session.GetKeyValue(Wybrany));
        }

        /// <summary>
        /// Mirrors the KEO pick. The label is built here because KartaEwidencji reads only KEO and
        /// KEZSEiE: Numer 5 with Rok R gives "K5/R".
        /// </summary>
        private void MenuKartaEwidencji_KEOK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Karta = WybierzZeSlownika<Allemex.Odpady.Model.KEOK>("Numer");
            if (Karta == null) return;
            xModel.KEOK = Karta;
            xModel.KEO = null;
            KartaEwidencji.Text = "K" + Karta.Numer + "/" + Karta.Rok;
        }

        /// <summary>
        /// The designer container owns the bar manager and both popup menus, so disposing it
        /// releases them.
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
        /// Designer layout. The two lookups bind to the collections with Id as value member, so
        /// their EditValue is a record Id. Anuluj is the form's CancelButton returning Cancel. The
        /// handlers above are wired here to clicks, value changes and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.Przeznaczenie = new DevExpress.XtraEditors.MemoEdit();
            this.cmbProces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Kontrahent_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
            this.DopuszczalneUzycie = new DevExpress.XtraEditors.MemoEdit();
            this.Jednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Ilosc = new DevExpress.XtraEditors.CalcEdit();
            this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KartaEwidencji = new DevExpress.XtraEditors.TextEdit();
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.dsSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane_Towary = new DevExpress.Xpo.XPCollection();
            this.NazwaTowaru = new DevExpress.XtraEditors.TextEdit();
            this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
            this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeselNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane_Kontrahenci = new DevExpress.Xpo.XPCollection();
            this.Link_WybierzTowar = new DevExpress.XtraEditors.HyperLinkEdit();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuKartaEwidencji_KEO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartaEwidencji_KEZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuKartaEwidencji_KEOK = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuKartaEwidencji = new DevExpress.XtraBars.PopupMenu(this.components);
            this.MenuDrukowanie = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmbOddzial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBudowa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OdpadyKomunalne = new DevExpress.XtraEditors.CheckEdit();
            this.EksploatacjaInstalacji = new DevExpress.XtraEditors.CheckEdit();
            this.Wytworzone = new DevExpress.XtraEditors.CheckEdit();
            this.Przycisk_Drukowanie = new DevExpress.XtraEditors.DropDownButton();
            this.BDO_Ewidencja_Przyjeto = new DevExpress.XtraEditors.CheckEdit();
            this.UUID = new DevExpress.XtraEditors.TextEdit();
            this.ZrodlowaGrupaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.ZrodlowaGrupaSprzetu_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.ZrodlowaGrupaSprzetu_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Towary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Kontrahenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.cmbKodOdpadu);
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.layoutControl1.Controls.Add(this.Numer);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.layoutControl1.Controls.Add(this.RodzajOdpadu);
            this.layoutControl1.Controls.Add(this.Przeznaczenie);
            this.layoutControl1.Controls.Add(this.cmbProces);
            this.layoutControl1.Controls.Add(this.Kontrahent_Wybierz);
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.layoutControl1.Controls.Add(this.DopuszczalneUzycie);
            this.layoutControl1.Controls.Add(this.Jednostka);
            this.layoutControl1.Controls.Add(this.Ilosc);
            this.layoutControl1.Controls.Add(this.cmbSeria);
            this.layoutControl1.Controls.Add(this.KartaEwidencji);
            this.layoutControl1.Controls.Add(this.cmbTowar);
            this.layoutControl1.Controls.Add(this.NazwaTowaru);
            this.layoutControl1.Controls.Add(this.BezMagazynu);
            this.layoutControl1.Controls.Add(this.cmbMagazyn);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.layoutControl1.Controls.Add(this.Link_WybierzTowar);
            this.layoutControl1.Controls.Add(this.dropDownButton1);
            this.layoutControl1.Controls.Add(this.cmbOddzial);
            this.layoutControl1.Controls.Add(this.cmbBudowa);
            this.layoutControl1.Controls.Add(this.OdpadyKomunalne);
            this.layoutControl1.Controls.Add(this.EksploatacjaInstalacji);
            this.layoutControl1.Controls.Add(this.Wytworzone);
            this.layoutControl1.Controls.Add(this.Przycisk_Drukowanie);
            this.layoutControl1.Controls.Add(this.BDO_Ewidencja_Przyjeto);
            this.layoutControl1.Controls.Add(this.UUID);
            this.layoutControl1.Controls.Add(this.ZrodlowaGrupaSprzetu);
            this.layoutControl1.Controls.Add(this.ZrodlowaGrupaSprzetu_Wybierz);
            this.layoutControl1.Controls.Add(this.ZrodlowaGrupaSprzetu_Usun);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(784, 640);
            this.layoutControl1.TabIndex = 0;
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.StyleController = this.layoutControl1;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.StyleController = this.layoutControl1;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            // 
            // cmbKodOdpadu
            // 
            this.cmbKodOdpadu.Name = "cmbKodOdpadu";
            this.cmbKodOdpadu.StyleController = this.layoutControl1;
            this.cmbKodOdpadu.SelectedIndexChanged += new System.EventHandler(this.cmbKodOdpadu_SelectedIndexChanged);
            // 
            // DataWystawienia
            // 
            this.DataWystawienia.EditValue = null;
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.StyleController = this.layoutControl1;
            // 
            // Numer
            // 
            this.Numer.Name = "Numer";
            this.Numer.StyleController = this.layoutControl1;
            // 
            // KodOdpadu
            // 
            this.KodOdpadu.Name = "KodOdpadu";
            this.KodOdpadu.StyleController = this.layoutControl1;
            // 
            // RodzajOdpadu
            // 
            this.RodzajOdpadu.Name = "RodzajOdpadu";
            this.RodzajOdpadu.StyleController = this.layoutControl1;
            // 
            // Przeznaczenie
            // 
            this.Przeznaczenie.Name = "Przeznaczenie";
            this.Przeznaczenie.StyleController = this.layoutControl1;
            // 
            // cmbProces
            // 
            this.cmbProces.Name = "cmbProces";
            this.cmbProces.StyleController = this.layoutControl1;
            // 
            // Kontrahent_Wybierz
            // 
            this.Kontrahent_Wybierz.EditValue = "Wybierz kontrahenta";
            this.Kontrahent_Wybierz.Name = "Kontrahent_Wybierz";
            this.Kontrahent_Wybierz.StyleController = this.layoutControl1;
            this.Kontrahent_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Kontrahent_Wybierz_OpenLink);
            // 
            // Kontrahent_Info
            // 
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.Kontrahent_Info.StyleController = this.layoutControl1;
            // 
            // DopuszczalneUzycie
            // 
            this.DopuszczalneUzycie.Name = "DopuszczalneUzycie";
            this.DopuszczalneUzycie.StyleController = this.layoutControl1;
            // 
            // Jednostka
            // 
            this.Jednostka.Name = "Jednostka";
            this.Jednostka.StyleController = this.layoutControl1;
            // 
            // Ilosc
            // 
            this.Ilosc.Name = "Ilosc";
            this.Ilosc.StyleController = this.layoutControl1;
            // 
            // cmbSeria
            // 
            this.cmbSeria.Name = "cmbSeria";
            this.cmbSeria.StyleController = this.layoutControl1;
            // 
            // KartaEwidencji
            // 
            this.KartaEwidencji.Name = "KartaEwidencji";
            this.KartaEwidencji.StyleController = this.layoutControl1;
            // 
            // cmbTowar
            // 
            this.cmbTowar.Name = "cmbTowar";
            this.cmbTowar.Properties.DataSource = this.Dane_Towary;
            this.cmbTowar.Properties.DisplayMember = "NazwaTowaru";
            this.cmbTowar.Properties.ValueMember = "Id";
            this.cmbTowar.Properties.PopupView = this.dsSearchLookUpEdit1View;
            this.cmbTowar.StyleController = this.layoutControl1;
            this.cmbTowar.EditValueChanged += new System.EventHandler(this.cmbTowar_EditValueChanged);
            // 
            // dsSearchLookUpEdit1View
            // 
            this.dsSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodTowaru,
            this.colNazwaTowaru,
            this.colKodOdpadu});
            this.dsSearchLookUpEdit1View.Name = "dsSearchLookUpEdit1View";
            this.dsSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKodTowaru
            // 
            this.colKodTowaru.Caption = "Kod towaru";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Name = "colKodTowaru";
            this.colKodTowaru.Visible = true;
            this.colKodTowaru.VisibleIndex = 0;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 1;
            // 
            // colKodOdpadu
            // 
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.Visible = true;
            this.colKodOdpadu.VisibleIndex = 2;
            // 
            // Dane_Towary
            // 
            this.Dane_Towary.ObjectType = typeof(Towar);
            // 
            // NazwaTowaru
            // 
            this.NazwaTowaru.Name = "NazwaTowaru";
            this.NazwaTowaru.StyleController = this.layoutControl1;
            // 
            // BezMagazynu
            // 
            this.BezMagazynu.Name = "BezMagazynu";
            this.BezMagazynu.Properties.Caption = "Bez magazynu";
            this.BezMagazynu.StyleController = this.layoutControl1;
            // 
            // cmbMagazyn
            // 
            this.cmbMagazyn.Name = "cmbMagazyn";
            this.cmbMagazyn.StyleController = this.layoutControl1;
            // 
            // cmbKontrahent
            // 
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.DataSource = this.Dane_Kontrahenci;
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.Properties.ValueMember = "Id";
            this.cmbKontrahent.Properties.PopupView = this.gridView1;
            this.cmbKontrahent.StyleController = this.layoutControl1;
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKodKontrahenta,
            this.colNazwa,
            this.colPeselNip,
            this.colMiasto,
            this.colUlica});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colKodKontrahenta
            // 
            this.colKodKontrahenta.Caption = "Kod";
            this.colKodKontrahenta.FieldName = "KodKontrahenta";
            this.colKodKontrahenta.Name = "colKodKontrahenta";
            this.colKodKontrahenta.Visible = true;
            this.colKodKontrahenta.VisibleIndex = 0;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            // 
            // colPeselNip
            // 
            this.colPeselNip.Caption = "PESEL / NIP";
            this.colPeselNip.FieldName = "PeselNip";
            this.colPeselNip.Name = "colPeselNip";
            this.colPeselNip.Visible = true;
            this.colPeselNip.VisibleIndex = 2;
            // 
            // colMiasto
            // 
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 3;
            // 
            // colUlica
            // 
            this.colUlica.Caption = "Ulica";
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Name = "colUlica";
            this.colUlica.Visible = true;
            this.colUlica.VisibleIndex = 4;
            // 
            // Dane_Kontrahenci
            // 
            this.Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            // 
            // Link_WybierzTowar
            // 
            this.Link_WybierzTowar.EditValue = "Wybierz towar";
            this.Link_WybierzTowar.Name = "Link_WybierzTowar";
            this.Link_WybierzTowar.StyleController = this.layoutControl1;
            this.Link_WybierzTowar.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzTowar_OpenLink);
            // 
            // dropDownButton1
            // 
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.StyleController = this.layoutControl1;
            this.dropDownButton1.Text = "Karta ewidencji";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuKartaEwidencji_KEO,
            this.MenuKartaEwidencji_KEZSEiE,
            this.MenuDrukowanie_Drukuj,
            this.MenuDrukowanie_Podglad,
            this.MenuKartaEwidencji_KEOK});
            this.PaskiNarzedzi.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 640);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 0);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 640);
            // 
            // MenuKartaEwidencji_KEO
            // 
            this.MenuKartaEwidencji_KEO.Caption = "Karta ewidencji odpadów (KEO)";
            this.MenuKartaEwidencji_KEO.Id = 0;
            this.MenuKartaEwidencji_KEO.Name = "MenuKartaEwidencji_KEO";
            this.MenuKartaEwidencji_KEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_KEO_ItemClick);
            // 
            // MenuKartaEwidencji_KEZSEiE
            // 
            this.MenuKartaEwidencji_KEZSEiE.Caption = "Karta ewidencji zużytego sprzętu (KEZSEiE)";
            this.MenuKartaEwidencji_KEZSEiE.Id = 1;
            this.MenuKartaEwidencji_KEZSEiE.Name = "MenuKartaEwidencji_KEZSEiE";
            this.MenuKartaEwidencji_KEZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_KEZSEiE_ItemClick);
            // 
            // MenuDrukowanie_Drukuj
            // 
            this.MenuDrukowanie_Drukuj.Caption = "Drukuj";
            this.MenuDrukowanie_Drukuj.Id = 2;
            this.MenuDrukowanie_Drukuj.Name = "MenuDrukowanie_Drukuj";
            this.MenuDrukowanie_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuDrukowanie_Podglad
            // 
            this.MenuDrukowanie_Podglad.Caption = "Podgląd";
            this.MenuDrukowanie_Podglad.Id = 3;
            this.MenuDrukowanie_Podglad.Name = "MenuDrukowanie_Podglad";
            this.MenuDrukowanie_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            // 
            // MenuKartaEwidencji_KEOK
            // 
            this.MenuKartaEwidencji_KEOK.Caption = "Karta ewidencji odpadów komunalnych (KEOK)";
            this.MenuKartaEwidencji_KEOK.Id = 4;
            this.MenuKartaEwidencji_KEOK.Name = "MenuKartaEwidencji_KEOK";
            this.MenuKartaEwidencji_KEOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKartaEwidencji_KEOK_ItemClick);
            // 
            // MenuKartaEwidencji
            // 
            this.MenuKartaEwidencji.Manager = this.PaskiNarzedzi;
            this.MenuKartaEwidencji.Name = "MenuKartaEwidencji";
            // 
            // MenuDrukowanie
            // 
            this.MenuDrukowanie.Manager = this.PaskiNarzedzi;
            this.MenuDrukowanie.Name = "MenuDrukowanie";
            // 
            // cmbOddzial
            // 
            this.cmbOddzial.Name = "cmbOddzial";
            this.cmbOddzial.StyleController = this.layoutControl1;
            // 
            // cmbBudowa
            // 
            this.cmbBudowa.Name = "cmbBudowa";
            this.cmbBudowa.StyleController = this.layoutControl1;
            this.cmbBudowa.SelectedIndexChanged += new System.EventHandler(this.cmbBudowa_SelectedIndexChanged);
            // 
            // OdpadyKomunalne
            // 
            this.OdpadyKomunalne.Name = "OdpadyKomunalne";
            this.OdpadyKomunalne.Properties.Caption = "Odpady komunalne";
            this.OdpadyKomunalne.StyleController = this.layoutControl1;
            // 
            // EksploatacjaInstalacji
            // 
            this.EksploatacjaInstalacji.Name = "EksploatacjaInstalacji";
            this.EksploatacjaInstalacji.Properties.Caption = "Eksploatacja instalacji";
            this.EksploatacjaInstalacji.StyleController = this.layoutControl1;
            // 
            // Wytworzone
            // 
            this.Wytworzone.Name = "Wytworzone";
            this.Wytworzone.Properties.Caption = "Wytworzone";
            this.Wytworzone.StyleController = this.layoutControl1;
            // 
            // Przycisk_Drukowanie
            // 
            this.Przycisk_Drukowanie.Name = "Przycisk_Drukowanie";
            this.Przycisk_Drukowanie.StyleController = this.layoutControl1;
            this.Przycisk_Drukowanie.Text = "Drukowanie";
            // 
            // BDO_Ewidencja_Przyjeto
            // 
            this.BDO_Ewidencja_Przyjeto.Name = "BDO_Ewidencja_Przyjeto";
            this.BDO_Ewidencja_Przyjeto.Properties.Caption = "BDO";
            this.BDO_Ewidencja_Przyjeto.StyleController = this.layoutControl1;
            // 
            // UUID
            // 
            this.UUID.Name = "UUID";
            this.UUID.StyleController = this.layoutControl1;
            // 
            // ZrodlowaGrupaSprzetu
            // 
            this.ZrodlowaGrupaSprzetu.Name = "ZrodlowaGrupaSprzetu";
            this.ZrodlowaGrupaSprzetu.StyleController = this.layoutControl1;
            // 
            // ZrodlowaGrupaSprzetu_Wybierz
            // 
            this.ZrodlowaGrupaSprzetu_Wybierz.Name = "ZrodlowaGrupaSprzetu_Wybierz";
            this.ZrodlowaGrupaSprzetu_Wybierz.StyleController = this.layoutControl1;
            this.ZrodlowaGrupaSprzetu_Wybierz.Text = "Wybierz";
            this.ZrodlowaGrupaSprzetu_Wybierz.Click += new System.EventHandler(this.ZrodlowaGrupaSprzetu_Wybierz_Click);
            // 
            // ZrodlowaGrupaSprzetu_Usun
            // 
            this.ZrodlowaGrupaSprzetu_Usun.Name = "ZrodlowaGrupaSprzetu_Usun";
            this.ZrodlowaGrupaSprzetu_Usun.StyleController = this.layoutControl1;
            this.ZrodlowaGrupaSprzetu_Usun.Text = "Usuń";
            this.ZrodlowaGrupaSprzetu_Usun.Click += new System.EventHandler(this.ZrodlowaGrupaSprzetu_Usun_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.emptySpaceItem4,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem6,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem45,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlGroup2,
            this.layoutControlItem15,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.emptySpaceItem5,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem31,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 640);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.layoutControlItem22,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem17,
            this.layoutControlItem16,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.emptySpaceItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 184);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(760, 276);
            this.layoutControlGroup2.Text = "Odpad";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.cmbSeria;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem18.Text = "Seria";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Numer;
            this.layoutControlItem5.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem5.Text = "Numer";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.DataWystawienia;
            this.layoutControlItem7.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem7.Text = "Data wystawienia";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(720, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(40, 24);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cmbOddzial;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem26.Text = "Oddział";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cmbBudowa;
            this.layoutControlItem27.Location = new System.Drawing.Point(380, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem27.Text = "Budowa";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.KartaEwidencji;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(500, 26);
            this.layoutControlItem19.Text = "Karta ewidencji";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.dropDownButton1;
            this.layoutControlItem20.Location = new System.Drawing.Point(500, 48);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(640, 48);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(120, 26);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ZrodlowaGrupaSprzetu;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(560, 26);
            this.layoutControlItem42.Text = "Źródłowa grupa sprzętu";
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ZrodlowaGrupaSprzetu_Wybierz;
            this.layoutControlItem43.Location = new System.Drawing.Point(560, 74);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.ZrodlowaGrupaSprzetu_Usun;
            this.layoutControlItem45.Location = new System.Drawing.Point(660, 74);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbKontrahent;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(620, 24);
            this.layoutControlItem12.Text = "Kontrahent";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Kontrahent_Wybierz;
            this.layoutControlItem13.Location = new System.Drawing.Point(620, 100);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.Kontrahent_Info;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(760, 60);
            this.layoutControlItem14.Text = "Dane kontrahenta";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmbTowar;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(600, 24);
            this.layoutControlItem21.Text = "Towar";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.Link_WybierzTowar;
            this.layoutControlItem25.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(136, 24);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.NazwaTowaru;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem22.Text = "Nazwa towaru";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmbKodOdpadu;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(368, 24);
            this.layoutControlItem6.Text = "Kod odpadu";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.KodOdpadu;
            this.layoutControlItem8.Location = new System.Drawing.Point(368, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(368, 24);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.RodzajOdpadu;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(736, 50);
            this.layoutControlItem9.Text = "Rodzaj odpadu";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.Ilosc;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(368, 24);
            this.layoutControlItem17.Text = "Ilość";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.Jednostka;
            this.layoutControlItem16.Location = new System.Drawing.Point(368, 122);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(368, 24);
            this.layoutControlItem16.Text = "Jednostka";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmbProces;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem11.Text = "Proces";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Przeznaczenie;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(736, 50);
            this.layoutControlItem10.Text = "Przeznaczenie";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 220);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(736, 10);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.DopuszczalneUzycie;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 460);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(760, 50);
            this.layoutControlItem15.Text = "Dopuszczalne użycie";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.BezMagazynu;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.cmbMagazyn;
            this.layoutControlItem24.Location = new System.Drawing.Point(200, 510);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem24.Text = "Magazyn";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(600, 510);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(160, 24);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.OdpadyKomunalne;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.EksploatacjaInstalacji;
            this.layoutControlItem29.Location = new System.Drawing.Point(250, 534);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.Wytworzone;
            this.layoutControlItem30.Location = new System.Drawing.Point(500, 534);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.BDO_Ewidencja_Przyjeto;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 558);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.UUID;
            this.layoutControlItem4.Location = new System.Drawing.Point(200, 558);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem4.Text = "BDO (identyfikator)";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 582);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(760, 10);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.Przycisk_Drukowanie;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 592);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(150, 592);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(410, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Location = new System.Drawing.Point(560, 592);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Location = new System.Drawing.Point(660, 592);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ProtokolPrzekazania_OF_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(784, 640);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ProtokolPrzekazania_OF_Okno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Protokół przekazania odpadów";
            this.Load += new System.EventHandler(this.ProtokolPrzekazania_OF_Okno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Kontrahenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane_Towary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSearchLookUpEdit1View)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
