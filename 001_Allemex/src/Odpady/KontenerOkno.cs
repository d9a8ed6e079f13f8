/*
 * Edits one waste container (Kontener) inside a unit of work that the caller supplies, and prints
 * documents for it. Sesja and xModel must be set before the form is shown, because Load and
 * PowiazDane use both without a null check. On Load the branch, kind and meter combos are filled
 * from the session, the scale list and the serial ports, and only then are the editors bound to
 * the model. Every item of the print drop-down goes to Wydruk_ItemClick, which picks a report by
 * the item's Tag, fills StringProperties and RaportPodsumowanie from the model and passes them to
 * Raport. The weighing link opens a serial port into the application-wide Globalne.Wagi, and OK
 * only validates and sets the dialog result.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System;
using System.IO.Ports;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Net.Http;
using ElzabSoftOmega;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Policy;
using System.IO.Ports;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraRichEdit;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Net.NetworkInformation;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = DevExpress.XtraEditors.TextEdit;
using ComboBox = DevExpress.XtraEditors.ComboBoxEdit;
using System.Net.Http.Headers;
using DevExpress.Drawing;
using DevExpress.XtraGrid.Views.Base;
using Allemex.Odpady.WydrukiKontenerow;

namespace Allemex.Odpady
{
    public class KontenerOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Session for every lookup on this form; the kind picked in the dictionary window is
        /// looked up again in this session before it is assigned to the model.
        /// </summary>
        UnitOfWork _Sesja = null; public UnitOfWork Sesja { get { return _Sesja; } set { _Sesja = value; } }
        /// <summary>
        /// The container being edited; PowiazDane binds the editors straight to it, so whatever is
        /// typed lands in this object at once.
        /// </summary>
        Kontener _Model; public Kontener xModel { get { return _Model; } set { _Model = value; } }
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit Nazwa;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private TextEdit NumerEwidencyjny;
        private MemoEdit Opis;
        private CalcEdit Pojemnosc;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        XPCollection lista_obiektow_pwk;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWstawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOdbioru;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzewidywanaDataOdbioru;
        private DevExpress.XtraGrid.Columns.GridColumn colOdebrany;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colDaneKierowcy;
        private DevExpress.XtraGrid.Columns.GridColumn colWagaTara;
        private DevExpress.XtraGrid.Columns.GridColumn colWagaBrutto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private ComboBoxEdit cmbRodzaj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private CalcEdit Tara;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private HyperLinkEdit cmbRodzaj_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private MemoEdit Lokalizacja_Nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private TextEdit Lokalizacja_Ulica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private TextEdit Lokalizacja_Miasto;
        private TextEdit Lokalizacja_KodPocztowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private CheckEdit Wystawiony;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private ComboBoxEdit cmbOddzial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        IContainer components;
        private DevExpress.XtraGrid.GridControl Historia_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView Historia_WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private TextEdit KodKreskowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private HyperLinkEdit KodKreskowy_Generuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private PopupMenu MenuDrukowanie;
        private BarSubItem MenuDrukowanie_Drukuj;
        private BarSubItem MenuDrukowanie_Podglad;
        private BarManager PaskiNarzedzi;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Holds the fixed entry "Maskara", then one "name (WqId)" entry per scale, then free COM
        /// port names; the weighing link uses its trimmed Text as the port name, and the print
        /// paths use its Tag as a string.
        /// </summary>
        private ComboBoxEdit cmbMiernik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private HyperLinkEdit cmbMiernik_Pobierz;
        /// <summary>
        /// Hidden in Load when the container's pickup method is GenerujRaport; the weighing link
        /// sets its Tag to false on each click.
        /// </summary>
        private DevExpress.XtraGauges.Win.GaugeControl Masa_Kontener;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge Waga_Info;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private RepositoryItemImageComboBox Edytor_Operacja;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private TextEdit Magazyn_Info;
        private TextEdit SekcjaMagazynu_Info;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Only builds the controls; the lists and bindings need Sesja and xModel, so they wait for
        /// Load.
        /// </summary>
        public KontenerOkno() : base() { InitializeComponent(); }
        /// <summary>
        /// Handles a click on any item of the print drop-down (hooked in Load). The checks run in
        /// order: model present, the menu's own Drukuj/Podgląd, option captions, the group summary
        /// path, then one report per Tag that needs a customer. Most per-Tag branches close the
        /// window after printing, even when printing throws.
        /// </summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a container nothing can be printed or tied to it, so the method warns and
            // stops.
            if (xModel == null) { MessageBox.Show("Nie wybrano PWK!\nPrzed wydrukiem zapisz PWK w bazie danych.\nWydruk nie będzie przypisany do PWK.", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // The printed flag is set in memory before the report is chosen; it reaches the
            // database only when the caller saves the unit of work.
            if (!xModel.IsDataPrinted) xModel.IsDataPrinted = true;
            // The menu's own Drukuj and Podgląd, with no report tagged on them, print the container's card.
            if ((e.Item == MenuDrukowanie_Drukuj || e.Item == MenuDrukowanie_Podglad) && e.Item.Tag == null)
            {
                // The first argument is true for Podgląd, so the same call covers both printing
                // and preview.
                xModel.Drukuj(e.Item == MenuDrukowanie_Podglad, "");
                return;
            }
            // These locals are shared by the branches below: the property set stays null until a
            // branch fills it, and both lists start empty.
            StringProperties xWlasnosciWydruku = null;
            Raport xWydruk = new Raport();
            List<Samochod> samochody = new List<Samochod>();
            List<RaportPodsumowanie> raporty = new List<RaportPodsumowanie>();

            // "Numer kodu" and "Bez logo" are option entries. They are passed to OpcjaWydruku.DoubleClick
            // and return without building a report.
            if (e.Item.Caption == "Numer kodu")
            {
                OpcjaWydruku.DoubleClick(e.Item);
                return;
            }
            if (e.Item.Caption == "Bez logo")
            {
                OpcjaWydruku.DoubleClick(e.Item);
                return;
            }

            // When RunIf(1) on the Tag gives 2 or 3, a one-row summary is built from the model and
            // this block returns in every path, so the per-report switch further down is never
            // reached for these tags.
            if(e.Item.Tag.RunIf(1) == 2 || e.Item.Tag.RunIf(1) == 3)
            {
                // Grupowy wydruk raportu podsumowującego (włącznie z wagą samochodu ze stacji)

                raporty.Add(new RaportPodsumowanie()
                {
                    KodKreskowy = xModel.KodKreskowy,
                    Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie,
                    Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa,
                    Lokalizacja_Ulica = xModel.Lokalizacja_Ulica,
                    Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy,
                    NumerEwidencyjny = xModel.NumerEwidencyjny,
                    ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK
                });

                if (samochody.Count < 1)
                {
                    string xNazwaWydruku = "";
                    // The switch matches only boxed ints: Tag 1 prints the summary without weight,
                    // Tag 2 prints it with weight and names the preview
                    // "RaportPodsumowujacy_Kontenery_ZWaga". For any other Tag no Drukowanie call
                    // is made and Podglad gets an empty report name.
                    switch (e.Item.Tag)
                    {
                        case 1:  
                            Funkcje.Drukowanie(cmbMiernik.Tag.ToString(), raporty, TypWydruku.PodsumowanieKontenerowBezWagi);
                            break;
                        case 2:
                            Funkcje.Drukowanie(cmbMiernik.Tag.ToString(), raporty, TypWydruku.PodsumowanieKontenerowZWaga);
                            xNazwaWydruku = "RaportPodsumowujacy_Kontenery_ZWaga";
                            break;
                    }
                    xWydruk.Podglad("Podsumowanie kontenerów PWK", xNazwaWydruku);
                    return;
                }
                else
                {
                    string xNazwaWydruku = "";
                    switch (e.Item.Tag)
                    {                      
                        case 2:
                            xWlasnosciWydruku = new StringProperties();
                            xWlasnosciWydruku.KodKreskowy = $"RD{Sesja.GetNewGuid().Replace("-", "")}-{Funkcje.CRC32(xModel.KodKreskowy).ToString("X4").Left("7")}-H";
                            xWlasnosciWydruku.Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : "(" + xModel.LokalizacjaMiasto.Miasto + ")";
                            xWlasnosciWydruku.Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa;
                            xWlasnosciWydruku.Lokalizacja_Ulica = xModel.Lokalizacja_Ulica;
                            xWlasnosciWydruku.Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy;
                            xWlasnosciWydruku.NumerEwidencyjny = xModel.NumerEwidencyjny;
                            xWlasnosciWydruku.ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK;
                            xWlasnosciWydruku.Magazyn_Info = xModel.Magazyn == null ? "" : xModel.Magazyn.NazwaMagazynu;
                            xWlasnosciWydruku.SekcjaMagazynu_Info = xModel.SekcjaMagazynu == null ? "" : xModel.SekcjaMagazynu.Nazwa;
                            xWlasnosciWydruku.NrProtokolu_Info = xModel.Protokol == null ? "" : "Protokół: " + xModel.Protokol.Numer + " / " + xModel.Protokol.DataWstawienia.Year;                            
                            xWlasnosciWydruku.Rodzaj_kontenera = (xModel.Rodzaj == null ? "Brak" : xModel.Rodzaj.Nazwa);
                            xWlasnosciWydruku.Wartosc = (xModel.Pojemnosc / 1000).ToString() + " m³ / " + "Numer ewid.: " + Kontener.ZwrocNumerEwidencyjny(xModel.NumerEwidencyjny);

                            xWlasnosciWydruku.SkladKontenera = "";
                            if (xModel.IsDataAccepted) xWlasnosciWydruku.SkladKontenera = xModel.Sklad;
                            samochody.Add(Funkcje.UzyskajWageSamochodu(cmbMiernik.Tag.ToString(), TypWydruku.PodsumowanieKontenerow));
                            List<KontenerWPojezdzie> listaKontenerowZWagami = new List<KontenerWPojezdzie>();
                            KontenerWPojezdzie xKontenerWPojezdzie = new KontenerWPojezdzie();
                            xKontenerWPojezdzie.WydrukowanyKontener = "";
                            xKontenerWPojezdzie.KodKreskowy = "";
                            xKontenerWPojezdzie.NumerKontenera = "";
                            xKontenerWPojezdzie.Wartosc = (xModel.Pojemnosc / 1000).ToString() + " m³";
                            xKontenerWPojezdzie.Stan = "";
                            xKontenerWPojezdzie.SkladKontenera = "";
                            xKontenerWPojezdzie.Operacja = "";
                            xKontenerWPojezdzie.RodzajKontenera = "";
                            xKontenerWPojezdzie.Pojemnosc = "";
                            xKontenerWPojezdzie.TaraKontenera = Kilogramy.FormatG2(xModel.Tara);
                            xKontenerWPojezdzie.WagaBrutto = Kilogramy.FormatG2(xKontenerWPojezdzie.AktualnaWagaBrutto - xKontenerWPojezdzie.AktualnaTaraKontenera);
                            xKontenerWPojezdzie.WagaTara = Kilogramy.FormatG2(xModel.AktualnaWagaTara);
                            listaKontenerowZWagami.Add(xKontenerWPojezdzie);
                            raporty.First().WykazWystawionychKontenerow = listaKontenerowZWagami;
                            xNazwaWydruku = "Raport_ZWaga";
                            break;
                        default:
                            break;
                    }
                    xWydruk.Sepiator = xWlasnosciWydruku;
                    xWydruk.Samo(samochody, raporty, xNazwaWydruku);
                    return;
                }
            }

            // The customer is looked up by the model's Samochod value converted to int. If no
            // object has that Id, the warning at the next check stops the print.
            var xSamochod = Sesja.FindObject<Dostawca_Odbiorca>(CriteriaOperator.Parse("Id = ?", Convert.ToInt32(xModel.Samochod)));
            // The station is looked up by the model's ObiektPWK Id, and a null Id becomes 0
            // through Convert.ToInt32. Stacja is that station's ObiektPWK in upper case, or empty
            // when nothing matches.
            string xStacja = Sesja.FindObject<ObiektStacji>(CriteriaOperator.Parse("Id = ?", Convert.ToInt32(xModel.ObiektPWK?.Id))) == null ? "" : Sesja.FindObject<ObiektStacji>(CriteriaOperator.Parse("Id = ?", Convert.ToInt32(xModel.ObiektPWK?.Id))).ObiektPWK.ToUpper();

            // Every per-report branch below needs the customer object, so a missing one ends the
            // method before any property is filled.
            if (xSamochod == null) { MessageBox.Show("Nie wybrano Klienta!\nPrzed wydrukiem zapisz PWK w bazie danych.\nWydruk nie będzie przypisany do PWK.", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // Fields shared by all reports below; the city comes from MiastoWNawiasie here, and
            // the protocol reads "Protokół: " + number + "/" + year of its DataWstawienia, or
            // empty without a protocol.
            xWlasnosciWydruku = new StringProperties();
            // Each print gets a fresh code: "RD", a new GUID from the session with its dashes
            // removed, a dash, the CRC32 of the container's bar code in upper-case hex padded to
            // at least four digits and passed through Left, and "-H". A CRC of 0x1A2B gives "1A2B"
            // before Left.
            xWlasnosciWydruku.KodKreskowy = $"RD{Sesja.GetNewGuid().Replace("-", "")}-{Funkcje.CRC32(xModel.KodKreskowy).ToString("X4").Left("7")}-H";
            xWlasnosciWydruku.Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie;
            xWlasnosciWydruku.Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa;
            xWlasnosciWydruku.Lokalizacja_Ulica = xModel.Lokalizacja_Ulica;
            xWlasnosciWydruku.Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy;
            xWlasnosciWydruku.NumerEwidencyjny = xModel.NumerEwidencyjny;
            xWlasnosciWydruku.ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK;
            xWlasnosciWydruku.Stacja = xStacja;
            xWlasnosciWydruku.Magazyn_Info = xModel.Magazyn == null ? "" : xModel.Magazyn.NazwaMagazynu;
            xWlasnosciWydruku.SekcjaMagazynu_Info = xModel.SekcjaMagazynu == null ? "" : xModel.SekcjaMagazynu.Nazwa;
            xWlasnosciWydruku.NrProtokolu_Info = xModel.Protokol == null ? "" : "Protokół: " + xModel.Protokol.Numer + "/" + xModel.Protokol.DataWstawienia.Year;
            
            // Set before the switch so that every report branch hands the same property set to
            // Samo.
            xWydruk.Sepiator = xWlasnosciWydruku;
            string xNazwaRaportu = "";

            // Tags 1, 2, 3, 4, 6 and 7 each name one report; the cases match only a boxed int of
            // that value.
            switch (e.Item.Tag)
            {
                case 1:
                    xNazwaRaportu = "Naczepa_Odpady MO";

                    // The current user is written as the signer only when none is set yet, so a
                    // reprint keeps the first signer and user Id.
                    if (xModel.PodpiszRaport == null)
                    {
                        xModel.PodpiszRaport = Gabinet.UzytkownikAktualny.Nazwa;
                        xModel.IdUzytkownikaKontenera = Gabinet.UzytkownikAktualny.Id;
                    }

                    // The customer's report group is worked out from the container only while the
                    // container is not yet accepted for feeding.
                    if (!xModel.IsFedAccepted)
                    {
                        xSamochod.GrupaRaportu = Funkcje.UzyskajGrupeKontenera(xModel);
                    }

                    // Tag 1 is the only branch that passes a vehicle list, holding one weight
                    // reading taken through the meter's Tag for the Naczepa_Odpady_MO print type.
                    samochody.Add(Funkcje.UzyskajWageSamochodu(cmbMiernik.Tag.ToString(), TypWydruku.Naczepa_Odpady_MO));
                    // The finally block closes the form whether Samo succeeds or throws, and the
                    // rethrow lets the exception reach the caller.
                    try
                    {
                        if (Equals(e.Item.Tag, 1))
                            xWydruk.Samo(samochody, new RaportPodsumowanie()
                            {
                                KodKreskowy = xModel.KodKreskowy,
                                Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie,
                                Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa,
                                Lokalizacja_Ulica = xModel.Lokalizacja_Ulica,
                                Lokalizacja_Miast = xModel.Lokalizacja_KodPocztowy + " " + (xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.Miasto),
                                Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy,
                                NumerEwidencyjny = xModel.NumerEwidencyjny,
                                ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK
                            }, xNazwaRaportu);
                   
                    }
                    catch { throw; } finally { Close(); }
                    return;
                    // Tag 6 prints the customer with the address summary and changes nothing on
                    // the model.
                    case 6:
                    xNazwaRaportu = "Naczepa_OdpadyPustymi MO";
                    try { xWydruk.Samo(xSamochod, new RaportPodsumowanie()
                    {
                        KodKreskowy = xModel.KodKreskowy,
                        Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie,
                        Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa,
                        Lokalizacja_Ulica = xModel.Lokalizacja_Ulica,
                        Lokalizacja_Miast = xModel.Lokalizacja_KodPocztowy + " " + (xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.Miasto),
                        Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy,
                        NumerEwidencyjny = xModel.NumerEwidencyjny,
                        ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK
                    }, xNazwaRaportu); } finally { Close(); }
                    return;
                case 2:
                    xNazwaRaportu = "Wewnetrzna";
                    // Before the internal report, Dodaj(Sesja) is called on each container the
                    // model lists in the vehicle; Tags 3, 4 and 7 repeat the same step with their
                    // own report names.
                    foreach (KontenerWPojezdzie xKontenerWPojezdzie in xModel.ListaKontenerowWPojezdzie) xKontenerWPojezdzie.Dodaj(Sesja);
                    try { xWydruk.Samo(xSamochod, new RaportPodsumowanie()
                    {
                        KodKreskowy = xModel.KodKreskowy,
                        Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie,
                        Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa,
                        Lokalizacja_Ulica = xModel.Lokalizacja_Ulica,
                        Lokalizacja_Miast = xModel.Lokalizacja_KodPocztowy + " " + (xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.Miasto),
                        Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy,
                        NumerEwidencyjny = xModel.NumerEwidencyjny,
                        ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK
                    }, xNazwaRaportu); } finally { Close(); }
                    return;
                case 3:
                    xNazwaRaportu = "WewnetrzneOslony";
                    foreach (KontenerWPojezdzie xKontenerWPojezdzie in xModel.ListaKontenerowWPojezdzie) xKontenerWPojezdzie.Dodaj(Sesja);
                    try { xWydruk.Samo(xSamochod, new RaportPodsumowanie()
                    {
                        KodKreskowy = xModel.KodKreskowy,
                        Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie,
                        Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa,
                        Lokalizacja_Ulica = xModel.Lokalizacja_Ulica,
                        Lokalizacja_Miast = xModel.Lokalizacja_KodPocztowy + " " + (xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.Miasto),
                        Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy,
                        NumerEwidencyjny = xModel.NumerEwidencyjny,
                        ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK
                    }, xNazwaRaportu); } finally { Close(); }
                    return;
                case 4:
                    xNazwaRaportu = "ZewnetrzneOslony";
                    foreach (KontenerWPojezdzie xKontenerWPojezdzie in xModel.ListaKontenerowWPojezdzie) xKontenerWPojezdzie.Dodaj(Sesja);
                    try { xWydruk.Samo(xSamochod, new RaportPodsumowanie()
                    {
                        KodKreskowy = xModel.KodKreskowy,
                        Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie,
                        Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa,
                        Lokalizacja_Ulica = xModel.Lokalizacja_Ulica,
                        Lokalizacja_Miast = xModel.Lokalizacja_KodPocztowy + " " + (xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.Miasto),
                        Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy,
                        NumerEwidencyjny = xModel.NumerEwidencyjny,
                        ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK
                    }, xNazwaRaportu); } finally { Close(); }
                    return;
                case 7:
                    if (xWlasnosciWydruku != null) xWydruk.Sepiator = xWlasnosciWydruku;
                    xNazwaRaportu = "ZewnetrzneAutoRejestratory";
                    foreach (KontenerWPojezdzie xKontenerWPojezdzie in xModel.ListaKontenerowWPojezdzie) xKontenerWPojezdzie.Dodaj(Sesja);
                    try { xWydruk.Samo(xSamochod, new RaportPodsumowanie()
                        {
                            KodKreskowy = xModel.KodKreskowy,
                            Lokalizacja_Miasto = xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.MiastoWNawiasie,
                            Lokalizacja_Nazwa = xModel.Lokalizacja_Nazwa,
                            Lokalizacja_Ulica = xModel.Lokalizacja_Ulica,
                            Lokalizacja_Miast = xModel.Lokalizacja_KodPocztowy + " " + (xModel.LokalizacjaMiasto == null ? "" : xModel.LokalizacjaMiasto.Miasto),
                            Lokalizacja_KodPocztowy = xModel.Lokalizacja_KodPocztowy,
                            NumerEwidencyjny = xModel.NumerEwidencyjny,
                            ObiektPWK = xModel.ObiektPWK == null ? "" : xModel.ObiektPWK.NazwaObiektuPWK
                        }, xNazwaRaportu); } finally { Close(); }
                    return;
                // An unknown Tag prints nothing and leaves the window open.
                default:
                    break;
            }
        }
       
        /// <summary>
        /// Fills the lists and binds the model. The order matters: the combos must hold their items
        /// before PowiazDane binds, or the bound kind would find no matching entry.
        /// </summary>
        private void KontenerOkno_Load(object sender, EventArgs e)
        {
            // Every link in the drop-down, including Drukuj and Podgląd, is routed to the one
            // print handler, which tells the items apart by reference, caption and Tag.
            foreach (BarItemLink xPozycja in ((PopupMenu)Przycisk_Drukuj.DropDownControl).ItemLinks)
                xPozycja.Item.ItemClick += new ItemClickEventHandler(Wydruk_ItemClick);

            // In kiosk mode the print button is hidden, so no report can be started from here.
            if (Globalne._TrybPracyKiosk) Przycisk_Drukuj.Visible = false;

            // Branch names are listed in alphabetical order. If the model already has a branch,
            // that branch is shown. If it has none, the model takes the first branch in the list
            // (index 0).
            foreach (ObiektStacji xOS in Sesja.Query<ObiektStacji>().OrderBy(x => x.NazwaObiektuPWK)) cmbOddzial.Properties.Items.Add(xOS.NazwaObiektuPWK);
            if (cmbOddzial.Properties.Items.Count > 0)
            {
                cmbOddzial.SelectedIndex = 0;
                if (xModel != null) { if (xModel.ObiektPWK != null) cmbOddzial.Text = xModel.ObiektPWK.NazwaObiektuPWK.Trim(); else xModel.ObiektPWK = Sesja.FindObject<ObiektStacji>(CriteriaOperator.Parse("NazwaObiektuPWK = ?", cmbOddzial.Text.Trim())); }
            }
            
            // Kinds are added as objects, not names, so the Rodzaj binding can match the model's
            // RodzajKontenera directly; index 0 is only a starting value that the binding
            // replaces.
            foreach (RodzajKontenera xRK in Sesja.Query<RodzajKontenera>().OrderBy(x => x.Nazwa))
                cmbRodzaj.Properties.Items.Add(xRK);
            if (cmbRodzaj.Properties.Items.Count > 0)
                cmbRodzaj.SelectedIndex = 0;

            // "Maskara" is always the first entry; the scales read through ElzabSoftOmega follow
            // as "name (WqId)".
            cmbMiernik.Properties.Items.Add("Maskara");
            foreach (ElzabZmiennaInformacyjna xWaga in new Laboratorium.Elzab.Modele.ElzabSoftOmega(Sesja).PobierzWagi())
            {
                cmbMiernik.Properties.Items.Add(xWaga.NazwaWagi + " (" + xWaga.WqId + ")");
            }
            if (cmbMiernik.Properties.Items.Count > 0)
                cmbMiernik.SelectedIndex = 0;

            if (xModel != null)
            {
                // With the GenerujRaport pickup method the container is not weighed here, so the
                // gauge and both meter controls are turned off.
                if (xModel._MetodaOdbioru == Kontener.MetodaOdbioru.GenerujRaport)
                {
                    Masa_Kontener.Visible = false;
                    cmbMiernik.Enabled = false;
                    cmbMiernik_Pobierz.Enabled = false;
                }
            }            
           
            // Serial ports are offered only while no port is open application-wide. Their names
            // are appended in sorted order, and each probe object is disposed by using.
            if (Globalne.Wagi == null)
            {
                foreach (string xPortCOM in SerialPort.GetPortNames().OrderBy(x => x))
                {
                    using (SerialPort xPort = new SerialPort(xPortCOM))
                    {
                        if (!xPort.IsOpen) cmbMiernik.Properties.Items.Add(xPortCOM);
                    }
                }
                // Selecting index 0 again keeps "Maskara" chosen after the port names are added.
                if (cmbMiernik.Properties.Items.Count > 0)
                {
                    cmbMiernik.SelectedIndex = 0;
                }
            }                         

            PowiazDane();
            cmbOddzial.Focus();
        }

        /// <summary>
        /// Binds the editors to the container's fields, which take what is typed at once (after
        /// the lists above are filled, so that they show the container's own kind); the warehouse
        /// and its section are shown as they are.
        /// </summary>
        private void PowiazDane()
        {
            // Formatting is on, and OnPropertyChanged writes each edit into the model at once.
            // Rodzaj binds the combo's EditValue to a RodzajKontenera object, which matches the
            // objects added in Load.
            foreach (var (Pole, Cecha) in new (BaseEdit, string)[] { (Nazwa, "Nazwa"), (NumerEwidencyjny, "NumerEwidencyjny"), (KodKreskowy, "KodKreskowy"), (Opis, "Opis"),
                (Pojemnosc, "Pojemnosc"), (Tara, "Tara"), (Wystawiony, "Wystawiony"), (cmbRodzaj, "Rodzaj"), (Lokalizacja_Nazwa, "Lokalizacja_Nazwa"),
                (Lokalizacja_Ulica, "Lokalizacja_Ulica"), (Lokalizacja_KodPocztowy, "Lokalizacja_KodPocztowy"), (Lokalizacja_Miasto, "Lokalizacja_Miasto") })
                Pole.DataBindings.Add("EditValue", xModel, Cecha, true, DataSourceUpdateMode.OnPropertyChanged);
            // The warehouse and section are copied once as text and are not bound, so a later
            // change on the model does not show here.
            Magazyn_Info.Text = xModel.Magazyn?.NazwaMagazynu;
            SekcjaMagazynu_Info.Text = xModel.SekcjaMagazynu?.Nazwa;
        }

        /// <summary>
        /// After ValidateChildren succeeds, marks the container as printed and closes the window
        /// with OK. Nothing is saved or committed in this method: the caller stores the unit of work.
        /// </summary>
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // ValidateChildren runs every child's validation; if any fails, DialogResult stays
            // unset and the window stays open.
            if (ValidateChildren())
            {
                if (!xModel.IsDataPrinted) xModel.IsDataPrinted = true;
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The kind dictionary is opened on Globalne.Sesja, not the form's session. On Cancel, the
        /// text is restored from xModel.Rodzaj (empty when the container has no kind); on OK, the
        /// picked kind's name goes into the combo.
        /// </summary>
        private void cmbRodzaj_Wybierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            cmbRodzaj.Focus();
            var xwin = new RodzajKontenera_Lista();
            xwin.Sesja = Globalne.Sesja;
            if (xwin.ShowDialog() == DialogResult.Cancel)
                cmbRodzaj.Text = xModel.Rodzaj?.Nazwa.Trim();
            else
            {
                cmbRodzaj.Text = xwin.xModel.Nazwa;
                // The picked kind is fetched again by name in this form's session, with
                // InTransaction so that unsaved objects in the session are included, because the
                // dictionary window's object belongs to Globalne.Sesja.
                xModel.Rodzaj = Sesja.FindObject<RodzajKontenera>(PersistentCriteriaEvaluationBehavior.InTransaction, CriteriaOperator.Parse("Nazwa = ?", cmbRodzaj.Text));
            }
        }

        /// <summary>The bar code made from the record number (trimmed); without a record number it stays as it is.</summary>
        private void KodKreskowy_Generuj_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Setting Text goes through the binding into xModel.KodKreskowy.
            if (!string.IsNullOrWhiteSpace(NumerEwidencyjny.Text))
                KodKreskowy.Text = Kontener.ZwrocNumerEwidencyjny(NumerEwidencyjny.Text);
        }

        /// <summary>
        /// Resets the gross weight to 0 and keeps the link disabled while it works. "Maskara" only
        /// re-enables it. For any other entry, if no port is open yet, the trimmed combo text is
        /// opened as a serial port with Waga._Konfiguracja settings and stored in Globalne.Wagi,
        /// and "0" is written. No reply is read in this method.
        /// </summary>
        private void cmbMiernik_Pobierz_OpenLink(object sender, OpenLinkEventArgs e)
        {
            Masa_Kontener.Tag = false;
            xModel.AktualnaWagaBrutto = 0.0M;
            cmbMiernik_Pobierz.Enabled = false;
            if (cmbMiernik.Text == "Maskara")
            {
                cmbMiernik_Pobierz.Enabled = true;
                return;
            }
            Waga_Info.Tag = false;
            if (Globalne.Wagi == null)
            {
                try
                {
                    // Speed, parity, data bits and stop bits all come from the shared scale
                    // configuration; only the port name comes from the combo.
                    Globalne.Wagi = new SerialPort(cmbMiernik.Text.Trim(), Waga._Konfiguracja.PredkoscBPS, Waga._Konfiguracja.Parzystosc, Waga._Konfiguracja.Bitowosc, Waga._Konfiguracja.StopBity);
                    Globalne.Wagi.Open();
                    // The stream is flushed before the command so that nothing pending is sent
                    // along with it.
                    Globalne.Wagi.BaseStream.Flush();
                    // WriteLine adds the port's NewLine after "0".
                    Globalne.Wagi.WriteLine("0");
                }
                catch { Globalne.Wagi = null; xModel.AktualnaWagaBrutto = 0.0M; }
            }            
            cmbMiernik_Pobierz.Enabled = true;
        }

        /// <summary>
        /// Frees the components container, which holds the collection, popup menu and bar manager
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then wires the two grids to their views, the gauge to its layer,
        /// and the bar manager to the popup menu behind the print button. It then places the
        /// editors on three tabs with the Umiesc helper and attaches the link, OK and Load
        /// handlers. Anuluj is the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Nazwa = new TextEdit();
            PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            PrzyciskOK = new SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            NumerEwidencyjny = new TextEdit();
            Opis = new MemoEdit();
            Pojemnosc = new CalcEdit();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            lista_obiektow_pwk = new XPCollection(components);
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataWstawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataOdbioru = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrzewidywanaDataOdbioru = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdebrany = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumerRejestracyjny = new DevExpress.XtraGrid.Columns.GridColumn();
            colDaneKierowcy = new DevExpress.XtraGrid.Columns.GridColumn();
            colWagaTara = new DevExpress.XtraGrid.Columns.GridColumn();
            colWagaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            cmbRodzaj = new ComboBoxEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            Tara = new CalcEdit();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbRodzaj_Wybierz = new HyperLinkEdit();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            Lokalizacja_Nazwa = new MemoEdit();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            Lokalizacja_Ulica = new TextEdit();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            Lokalizacja_Miasto = new TextEdit();
            Lokalizacja_KodPocztowy = new TextEdit();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            Wystawiony = new CheckEdit();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbOddzial = new ComboBoxEdit();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            Historia_Lista = new DevExpress.XtraGrid.GridControl();
            Historia_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            KodKreskowy = new TextEdit();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            KodKreskowy_Generuj = new HyperLinkEdit();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            Przycisk_Drukuj = new DropDownButton();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            MenuDrukowanie = new PopupMenu(components);
            MenuDrukowanie_Drukuj = new BarSubItem();
            MenuDrukowanie_Podglad = new BarSubItem();
            PaskiNarzedzi = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            cmbMiernik = new ComboBoxEdit();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbMiernik_Pobierz = new HyperLinkEdit();
            Masa_Kontener = new DevExpress.XtraGauges.Win.GaugeControl();
            Waga_Info = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            Edytor_Operacja = new RepositoryItemImageComboBox();
            repositoryItemComboBox1 = new RepositoryItemComboBox();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            Magazyn_Info = new TextEdit();
            SekcjaMagazynu_Info = new TextEdit();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();

            Lista.MainView = WidokListy;
            Lista.ViewCollection.AddRange(new BaseView[] { WidokListy });
            WidokListy.GridControl = Lista;
            WidokListy.Columns.AddRange(new GridColumn[] { colMiasto, colNumer, colNazwaKontrahenta, colDataWstawienia, colDataOdbioru, colPrzewidywanaDataOdbioru, colOdebrany, colNumerRejestracyjny, colDaneKierowcy, colWagaTara, colWagaBrutto });

            Historia_Lista.MainView = Historia_WidokListy;
            Historia_Lista.ViewCollection.AddRange(new BaseView[] { Historia_WidokListy });
            Historia_Lista.RepositoryItems.AddRange(new RepositoryItem[] { Edytor_Operacja, repositoryItemComboBox1 });
            Historia_WidokListy.GridControl = Historia_Lista;
            Historia_WidokListy.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11 });

            Masa_Kontener.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] { Waga_Info });
            Waga_Info.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] { digitalBackgroundLayerComponent1 });

            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Items.AddRange(new BarItem[] { MenuDrukowanie_Drukuj, MenuDrukowanie_Podglad });
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;
            MenuDrukowanie.Manager = PaskiNarzedzi;
            MenuDrukowanie.AddItems(new BarItem[] { MenuDrukowanie_Drukuj, MenuDrukowanie_Podglad });
            Przycisk_Drukuj.DropDownControl = MenuDrukowanie;
            Przycisk_Drukuj.MenuManager = PaskiNarzedzi;
            Przycisk_Drukuj.Text = "Drukowanie";
            MenuDrukowanie_Drukuj.Caption = "Drukuj";
            MenuDrukowanie_Podglad.Caption = "Podgląd";

            layoutControl1.Controls.Add(Nazwa);
            layoutControl1.Controls.Add(PrzyciskAnuluj);
            layoutControl1.Controls.Add(PrzyciskOK);
            layoutControl1.Controls.Add(NumerEwidencyjny);
            layoutControl1.Controls.Add(Opis);
            layoutControl1.Controls.Add(Pojemnosc);
            layoutControl1.Controls.Add(Lista);
            layoutControl1.Controls.Add(cmbRodzaj);
            layoutControl1.Controls.Add(Tara);
            layoutControl1.Controls.Add(cmbRodzaj_Wybierz);
            layoutControl1.Controls.Add(Lokalizacja_Nazwa);
            layoutControl1.Controls.Add(Lokalizacja_Ulica);
            layoutControl1.Controls.Add(Lokalizacja_Miasto);
            layoutControl1.Controls.Add(Lokalizacja_KodPocztowy);
            layoutControl1.Controls.Add(Wystawiony);
            layoutControl1.Controls.Add(cmbOddzial);
            layoutControl1.Controls.Add(Historia_Lista);
            layoutControl1.Controls.Add(KodKreskowy);
            layoutControl1.Controls.Add(KodKreskowy_Generuj);
            layoutControl1.Controls.Add(Przycisk_Drukuj);
            layoutControl1.Controls.Add(cmbMiernik);
            layoutControl1.Controls.Add(cmbMiernik_Pobierz);
            layoutControl1.Controls.Add(Masa_Kontener);
            layoutControl1.Controls.Add(Magazyn_Info);
            layoutControl1.Controls.Add(SekcjaMagazynu_Info);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = layoutControlGroup1;

            // The container's data, location and weighing on tabs, the buttons below them. The
            // lists of its confirmations and history, the bar-code generator and the print menu
            // have nothing to show or run, so they are kept out of the layout.
            void Umiesc(DevExpress.XtraLayout.LayoutControlItem Pozycja, Control Kontrolka, string Tekst, int X, int Y, int Szerokosc = 1, int Wysokosc = 0)
            {
                Pozycja.Control = Kontrolka;
                Pozycja.Text = Tekst ?? "";
                Pozycja.TextVisible = Tekst != null;
                Pozycja.Location = new System.Drawing.Point(X, Y);
                Pozycja.Size = new System.Drawing.Size(Szerokosc, Wysokosc);
            }
            Umiesc(layoutControlItem16, cmbOddzial, "Oddział", 0, 0);
            Umiesc(layoutControlItem3, Nazwa, "Nazwa", 0, 1);
            Umiesc(layoutControlItem4, NumerEwidencyjny, "Numer ewidencyjny", 0, 2);
            Umiesc(layoutControlItem18, KodKreskowy, "Kod kreskowy", 0, 3);
            Umiesc(layoutControlItem8, cmbRodzaj, "Rodzaj", 0, 4, 3);
            Umiesc(layoutControlItem10, cmbRodzaj_Wybierz, null, 1, 4);
            Umiesc(layoutControlItem6, Pojemnosc, "Pojemność", 0, 5);
            Umiesc(layoutControlItem9, Tara, "Tara", 1, 5);
            Umiesc(layoutControlItem15, Wystawiony, "Wystawiony", 0, 6);
            Umiesc(layoutControlItem24, Magazyn_Info, "Magazyn", 0, 7);
            Umiesc(layoutControlItem25, SekcjaMagazynu_Info, "Sekcja", 1, 7);
            Umiesc(layoutControlItem5, Opis, "Opis", 0, 8, 1, 90);
            Umiesc(layoutControlItem11, Lokalizacja_Nazwa, "Nazwa", 0, 0, 1, 60);
            Umiesc(layoutControlItem12, Lokalizacja_Ulica, "Ulica", 0, 1);
            Umiesc(layoutControlItem13, Lokalizacja_KodPocztowy, "Kod pocztowy", 0, 2);
            Umiesc(layoutControlItem14, Lokalizacja_Miasto, "Miasto", 0, 3);
            Umiesc(layoutControlItem21, cmbMiernik, "Miernik", 0, 0, 3);
            Umiesc(layoutControlItem22, cmbMiernik_Pobierz, null, 1, 0);
            Umiesc(layoutControlItem23, Masa_Kontener, null, 0, 1, 1, 80);
            Umiesc(layoutControlItem20, Przycisk_Drukuj, null, 0, 1);
            Umiesc(layoutControlItem2, PrzyciskOK, null, 2, 1);
            Umiesc(layoutControlItem1, PrzyciskAnuluj, null, 3, 1);
            Umiesc(layoutControlItem7, Lista, null, 0, 0);
            Umiesc(layoutControlItem17, Historia_Lista, null, 0, 0);
            Umiesc(layoutControlItem19, KodKreskowy_Generuj, null, 1, 3);
            layoutControlGroup2.Text = "Kontener";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem16, layoutControlItem3, layoutControlItem4, layoutControlItem18, layoutControlItem19, layoutControlItem8, layoutControlItem10,
                layoutControlItem6, layoutControlItem9, layoutControlItem15, layoutControlItem24, layoutControlItem25, layoutControlItem5 });
            layoutControlGroup5.Text = "Lokalizacja";
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem11, layoutControlItem12, layoutControlItem13, layoutControlItem14 });
            layoutControlGroup8.Text = "Waga";
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem21, layoutControlItem22, layoutControlItem23 });
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.LayoutControlGroup[] { layoutControlGroup2, layoutControlGroup5, layoutControlGroup8 });
            emptySpaceItem2.Location = new System.Drawing.Point(1, 1);
            emptySpaceItem2.Size = new System.Drawing.Size(1, 0);
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroup1, layoutControlItem20, emptySpaceItem2, layoutControlItem2, layoutControlItem1 });
            layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7, layoutControlItem17 });
            cmbRodzaj_Wybierz.EditValue = "Wybierz rodzaj";
            KodKreskowy_Generuj.EditValue = "Generuj kod";
            cmbMiernik_Pobierz.EditValue = "Pobierz wagę";
            Magazyn_Info.Properties.ReadOnly = SekcjaMagazynu_Info.Properties.ReadOnly = true;
            PrzyciskOK.Text = "OK";
            PrzyciskAnuluj.Text = "Anuluj";
            PrzyciskAnuluj.DialogResult = DialogResult.Cancel;

            PrzyciskOK.Click += new EventHandler(PrzyciskOK_Click);
            cmbRodzaj_Wybierz.OpenLink += new OpenLinkEventHandler(cmbRodzaj_Wybierz_OpenLink);
            KodKreskowy_Generuj.OpenLink += new OpenLinkEventHandler(KodKreskowy_Generuj_OpenLink);
            cmbMiernik_Pobierz.OpenLink += new OpenLinkEventHandler(cmbMiernik_Pobierz_OpenLink);

            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(560, 470);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Kontener";
            Load += new EventHandler(KontenerOkno_Load);
        }
    }
}
