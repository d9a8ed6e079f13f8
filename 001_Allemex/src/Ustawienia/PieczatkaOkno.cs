/*
 * Edits the company record in a tabbed dialog. Load opens a UnitOfWork, fetches the record or
 * creates it, and PokazDane copies its properties into the editors. The OK handler copies the
 * editors back, turns the logo and stamp pictures into JPEG bytes, saves, commits and closes with
 * DialogResult.OK. Other handlers fill editors or the record from a PESEL import dialog, office
 * pickers, BDO lookups and a GUS lookup by NIP. Every handler works on the shared Pieczatka and
 * Sesja properties, so Load must have run before any of them.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraGrid.Columns; 

namespace Allemex.Ustawienia
{
    public class PieczatkaOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer container for non-visual components; Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit kod_pocztowy;
        private DevExpress.XtraEditors.TextEdit miasto;
        private DevExpress.XtraEditors.TextEdit numer_lokalu;
        private DevExpress.XtraEditors.TextEdit ulica;
        private DevExpress.XtraEditors.TextEdit NumerRejestrowy;
        private DevExpress.XtraEditors.TextEdit regon;
        private DevExpress.XtraEditors.TextEdit nip;
        private DevExpress.XtraEditors.TextEdit fax;
        private DevExpress.XtraEditors.TextEdit telefon;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.TextEdit numer_domu;
        private DevExpress.XtraEditors.TextEdit powiat;
        private DevExpress.XtraEditors.TextEdit poczta;
        private DevExpress.XtraEditors.TextEdit gmina;
        private DevExpress.XtraEditors.ComboBoxEdit typ_firmy;
        private DevExpress.XtraEditors.TextEdit reprezent_1_nazwisko;
        private DevExpress.XtraEditors.TextEdit reprezent_1_imie;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Nazwisko;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Imie;
        private DevExpress.XtraEditors.TextEdit UrzadSkarbowy;
        private DevExpress.XtraEditors.TextEdit pcc3_skrocona_nazwa;
        private DevExpress.XtraEditors.TextEdit pcc3_pelna_nazwa;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit numer_pkd;
        /// <summary>
        /// The four waste-activity boxes are stored as booleans; zbieranie also decides, together
        /// with FirmaUslugowa, whether OdbiorKomunalnych is shown.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit zbieranie;
        private DevExpress.XtraEditors.CheckEdit wytwarzanie;
        private DevExpress.XtraEditors.CheckEdit odzysk;
        private DevExpress.XtraEditors.CheckEdit unieszkodliwianie;
        private DevExpress.XtraEditors.DateEdit DataRozpoczecia;
        private DevExpress.XtraEditors.SimpleButton PrzyciskImportujDane;
        private DevExpress.XtraEditors.PictureEdit PodgladLoga;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPrzegladaj;
        private DevExpress.XtraEditors.TextEdit kod_pocztowy_oddzialu;
        private DevExpress.XtraEditors.TextEdit miasto_oddzialu;
        private DevExpress.XtraEditors.TextEdit nazwa_oddzialu;
        private DevExpress.XtraEditors.TextEdit telefon_lokalny;
        private DevExpress.XtraEditors.TextEdit StronaWWW;
        private DevExpress.XtraEditors.TextEdit AdresEmail;
        private DevExpress.XtraEditors.CheckEdit OdbiorKomunalnych;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_DaneFirmy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit Wojewodztwo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Akcyza;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_Logo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_RodzajDzialalnosci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlGroup Zakladka_MiejsceDzialanosci;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_Gmina;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_Miasto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_Ulica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_KodPocztowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_NrDomu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_NrLokalu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.ComboBoxEdit MiejsceProwadzenia_Wojewodztwo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraEditors.MemoEdit miejsce_prowadzenia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraEditors.CheckEdit FirmaUslugowa;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.DateEdit DataUrodzenia;
        private DevExpress.XtraEditors.TextEdit ImieOjca;
        private DevExpress.XtraEditors.TextEdit ImieMatki;
        private DevExpress.XtraEditors.TextEdit PESEL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        /// <summary>
        /// Public, unlike the other layout items. Its Visibility also serves as state: PokazDane
        /// hides it after a recorded import, and the OK handler reads it back to decide whether to
        /// reset ImportDanychPeselWykonany.
        /// </summary>
        public DevExpress.XtraLayout.LayoutControlItem Kontener_ImportDanych;
        private DevExpress.XtraEditors.ComboBoxEdit AdresZamieszkania_Wojewodztwo;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Gmina;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Powiat;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Ulica;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Miasto;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_NrLokalu;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_NrDomu;
        private DevExpress.XtraEditors.TextEdit AdresZamieszkania_Poczta;
        private DevExpress.XtraEditors.TextEdit UrzadSkarbowy_Kod;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_NrLokalu;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_NrDomu;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Ulica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Miasto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Poczta;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Gmina;
        private DevExpress.XtraEditors.TextEdit AdresSiedziby_Powiat;
        private DevExpress.XtraEditors.ComboBoxEdit AdresSiedziby_Wojewodztwo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.TextEdit UrzadCelny_Adres;
        private DevExpress.XtraEditors.TextEdit UrzadCelny_Nazwa;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.TextEdit LokalnyOddzial_Ulica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.TextEdit LokalnyOddzial_NrLokalu;
        private DevExpress.XtraEditors.TextEdit LokalnyOddzial_NrDomu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DateEdit DataZakonczenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        /// <summary>
        /// Grid for the excise taxpayer list; each handler that edits PodatnicyAkcyzy refreshes it
        /// after committing.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista_Podatnicy;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Podatnicy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.HyperLinkEdit Link_DodajPodatnika;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ModyfikujPodatnika;
        private DevExpress.XtraEditors.HyperLinkEdit Link_UsunPodatnika;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaPelna;
        /// <summary>
        /// Stored as an int. 0 counts as unset, both when loading and when an empty value is saved
        /// through Convert.ToInt32.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit RodzajPodmiotu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// Stamp picture editor. Its EditValue holds a byte array after PokazDane and an Image
        /// after a file is browsed, and the OK handler accepts both.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pctPieczatka;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.SimpleButton pctPieczatka_Przegladaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraEditors.MemoEdit nazwa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        /// <summary>
        /// Filled by PokazDane and by the BDO button. The BDO handler writes this field, BDO_UUID
        /// and NumerStacjiDemontazu to the record first and then copies them back here.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit NumerRejestrowy_BDO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.HyperLinkEdit UrzadSkarbowy_Kod_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraEditors.HyperLinkEdit UrzadCelny_Wybierz;
        private DevExpress.XtraEditors.TextEdit UrzadCelny_Kod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Email;
        private DevExpress.XtraEditors.TextEdit Reprezentant2_Telefon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.TextEdit Wojewodztwo_Skrot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.TextEdit MiejsceProwadzenia_AdresEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.TextEdit KodKraju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Powiaz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.TextEdit BDO_UUID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraEditors.TextEdit NumerStacjiDemontazu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit Reprezentant1_PCC;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraEditors.SimpleButton Przycisk_PobierzGUS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;

        /// <summary>
        /// Only builds the controls; no data is read until the Load event.
        /// </summary>
        public PieczatkaOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Record being edited. It stays null until Load assigns it, so PokazDane and every button
        /// handler must not run before Load.
        /// </summary>
        xPieczatka Pieczatka { get; set; } = null;
        /// <summary>
        /// Session that owns Pieczatka. Every save and commit in the form goes through it, and one
        /// commit writes everything pending in the session at once.
        /// </summary>
        UnitOfWork Sesja { get; set; } = null;

        /// <summary>
        /// Copies every stored property of Pieczatka into its editor and sets the visibility of the
        /// import button and the municipal-waste box. Load calls it, and so does the PESEL import
        /// after it changes four properties. Because it overwrites the editors from the record, any
        /// edit not yet copied into Pieczatka is replaced by the stored value.
        /// </summary>
        public void PokazDane()
        {
            // A null stamp gives a null EditValue, which leaves the picture empty. Otherwise the
            // editor receives a byte array, not an Image.
            pctPieczatka.EditValue = Pieczatka.Pieczatka?.ToArray();

            PodgladLoga.EditValue = Pieczatka.LogoFirmy?.ToArray();

            typ_firmy.EditValue = Pieczatka.TypFirmy;
            KodKraju.Text = Pieczatka.KodKraju;
            NumerRejestrowy.Text = Pieczatka.NumerRejestrowy;
            regon.Text = Pieczatka.REGON;
            nip.Text = Pieczatka.NIP;
            // The stored start date is assigned as is, with no empty-value check like the one for
            // the end date below.
            DataRozpoczecia.DateTime = Pieczatka.DataRozpoczecia;
            // 1900-01-01 means no end date. It is shown as an empty editor, and the OK handler
            // writes the same date back when the editor is empty, so a record with no end date
            // keeps that value through a load and a save. Any other stored date is shown as it is.
            DataZakonczenia.EditValue = (Pieczatka.DataZakonczenia == new DateTime(1900, 01, 01)) ? null : (DateTime?)Pieczatka.DataZakonczenia;
            UrzadSkarbowy.Text = Pieczatka.UrzadSkarbowy;
            UrzadSkarbowy_Kod.Text = Pieczatka.UrzadSkarbowy_Kod;

            // EditValue takes the raw stored value, so a null NumerPKD leaves the editor empty.
            numer_pkd.EditValue = Pieczatka.NumerPKD;
          
            // These must be set before the OdbiorKomunalnych visibility check below, which reads
            // zbieranie.Checked.
            zbieranie.EditValue = Pieczatka.Zbieranie;
            wytwarzanie.EditValue = Pieczatka.Wytwarzanie;
            odzysk.EditValue = Pieczatka.Odzysk;
            unieszkodliwianie.EditValue = Pieczatka.Unieszkodliwianie;

            nazwa.Text = Pieczatka.Nazwa;
            ulica.Text = Pieczatka.Ulica;
            numer_domu.Text = Pieczatka.NrDomu;
            numer_lokalu.Text = Pieczatka.NrLokalu;
            kod_pocztowy.Text = Pieczatka.KodPocztowy;
            miasto.Text = Pieczatka.Miasto;
            poczta.Text = Pieczatka.Poczta;
            gmina.Text = Pieczatka.Gmina;
            powiat.Text = Pieczatka.Powiat;
            Wojewodztwo.Text = Pieczatka.Wojewodztwo;
            Wojewodztwo_Skrot.Text = Pieczatka.Wojewodztwo_Skrot;

            AdresZamieszkania_Ulica.Text = Pieczatka.AdresZamieszkania_Ulica;
            AdresZamieszkania_NrDomu.Text = Pieczatka.AdresZamieszkania_NrDomu;
            AdresZamieszkania_NrLokalu.Text = Pieczatka.AdresZamieszkania_NrLokalu;
            AdresZamieszkania_KodPocztowy.Text = Pieczatka.AdresZamieszkania_KodPocztowy;
            AdresZamieszkania_Miasto.Text = Pieczatka.AdresZamieszkania_Miasto;
            AdresZamieszkania_Poczta.Text = Pieczatka.AdresZamieszkania_Poczta;
            AdresZamieszkania_Gmina.Text = Pieczatka.AdresZamieszkania_Gmina;
            AdresZamieszkania_Powiat.Text = Pieczatka.AdresZamieszkania_Powiat;
            AdresZamieszkania_Wojewodztwo.Text = Pieczatka.AdresZamieszkania_Wojewodztwo;

            UrzadCelny_Nazwa.EditValue = Pieczatka.UrzadCelny_Nazwa;
            UrzadCelny_Kod.EditValue = Pieczatka.UrzadCelny_Kod;
            UrzadCelny_Adres.EditValue = Pieczatka.UrzadCelny_Adres;

            reprezent_1_imie.Text = Pieczatka.Reprezentant1_Imie;
            reprezent_1_nazwisko.Text = Pieczatka.Reprezentant1_Nazwisko;
            Reprezentant2_Imie.Text = Pieczatka.Reprezentant2_Imie;
            Reprezentant2_Nazwisko.Text = Pieczatka.Reprezentant2_Nazwisko;
            Reprezentant2_Telefon.Text = Pieczatka.Reprezentant2_Telefon;
            Reprezentant2_Email.Text = Pieczatka.Reprezentant2_Email;
            // Checked is a bool, so the stored flag is copied directly; the OK handler reads it
            // back the same way.
            Reprezentant1_PCC.Checked = Pieczatka.Reprezentant1_PCC;

            telefon.Text = Pieczatka.Telefon;
            fax.Text = Pieczatka.Fax;
          
            PESEL.Text = Pieczatka.PESEL;
            ImieOjca.Text = Pieczatka.ImieOjca;
            ImieMatki.Text = Pieczatka.ImieMatki;
            // There is no empty-date check here; whatever DateTime the record holds is shown.
            DataUrodzenia.DateTime = Pieczatka.DataUrodzenia;

            LokalnyOddzial_Ulica.Text = Pieczatka.LokalnyOddzial_Ulica;
            LokalnyOddzial_NrDomu.Text = Pieczatka.LokalnyOddzial_NrDomu;
            LokalnyOddzial_NrLokalu.Text = Pieczatka.LokalnyOddzial_NrLokalu;
            kod_pocztowy_oddzialu.Text = Pieczatka.LokalnyOddzial_KodPocztowy;
            miasto_oddzialu.Text = Pieczatka.LokalnyOddzial_Miasto;
            nazwa_oddzialu.Text = Pieczatka.LokalnyOddzial_Nazwa;
            telefon_lokalny.Text = Pieczatka.LokalnyOddzial_Telefon;

            StronaWWW.Text = Pieczatka.StronaWWW;
            AdresEmail.Text = Pieczatka.AdresEmail;

            MiejsceProwadzenia_Ulica.Text = Pieczatka.MiejsceProwadzenia_Ulica;
            MiejsceProwadzenia_NrDomu.Text = Pieczatka.MiejsceProwadzenia_NrDomu;
            MiejsceProwadzenia_NrLokalu.Text = Pieczatka.MiejsceProwadzenia_NrLokalu;
            MiejsceProwadzenia_KodPocztowy.Text = Pieczatka.MiejsceProwadzenia_KodPocztowy;
            MiejsceProwadzenia_Miasto.Text = Pieczatka.MiejsceProwadzenia_Miasto;
            MiejsceProwadzenia_Wojewodztwo.Text = Pieczatka.MiejsceProwadzenia_Wojewodztwo;
            MiejsceProwadzenia_Gmina.Text = Pieczatka.MiejsceProwadzenia_Gmina;
            MiejsceProwadzenia_AdresEmail.Text = Pieczatka.MiejsceProwadzenia_AdresEmail;

            miejsce_prowadzenia.Text = Pieczatka.AdresMiejscaDzialalnosci;

            // Once the record says the PESEL import was done, its button stays hidden for this
            // form; the OK handler reads this Visibility back.
            if (Pieczatka.ImportDanychPeselWykonany)
                Kontener_ImportDanych.Visibility = LayoutVisibility.Never;

            // Set before the visibility test below, which reads FirmaUslugowa.Checked.
            FirmaUslugowa.Checked = Pieczatka.FirmaUslugowa;

            // Worked out once from the loaded values. For example, FirmaUslugowa true with
            // zbieranie false hides the box, and only both true shows it.
            OdbiorKomunalnych.Visible = (FirmaUslugowa.Checked == true && zbieranie.Checked == true);

            // The stored value is loaded even while the box is hidden, and the OK handler saves
            // Checked whatever the visibility.
            OdbiorKomunalnych.Checked = Pieczatka.OdbiorKomunalnych;

            // An unset (0) stored value leaves the editor untouched.
            if(Pieczatka.RodzajPodmiotu != 0)
                RodzajPodmiotu.EditValue = Pieczatka.RodzajPodmiotu;
            
            // The BDO button handler fills these three editors the same way after a lookup.
            NumerRejestrowy_BDO.Text = Pieczatka.NumerRejestrowy_BDO;
            BDO_UUID.Text = Pieczatka.BDO_UUID;
            NumerStacjiDemontazu.Text = Pieczatka.NumerStacjiDemontazu;   
        }
        
        /// <summary>
        /// Runs when the form is first shown. It creates Sesja and then loads or creates Pieczatka,
        /// the state that every other handler depends on.
        /// </summary>
        private void PieczatkaOkno_Load(object sender, EventArgs e)
        {
            // A new session for each form instance. Changes made through it stay pending until a
            // handler calls CommitChanges.
            Sesja = new UnitOfWork();
            // With a weak identity map the session caches an object only while something else
            // still references it. Pieczatka stays alive through the form's property.
            Sesja.IdentityMapBehavior = IdentityMapBehavior.Weak;

            // Only the row with Id 1 is used. The other handlers all work on Pieczatka, so on a
            // new database the row is made here, and OK stores it.
            Pieczatka = Sesja.FindObject<xPieczatka>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Id=1"));

            // If the record is found, the editors show it. If not, a new, unsaved xPieczatka is
            // created in Sesja and the editors keep their designer defaults; nothing reaches the
            // database until OK saves and commits.
            if (Pieczatka != null)
                PokazDane();
            else
                Pieczatka = new xPieczatka(Sesja);
        }

        /// <summary>
        /// Copies the editors into Pieczatka, saves and commits through Sesja, then sets
        /// DialogResult.OK, which closes the modal form. The pictures are first turned into byte
        /// arrays.
        /// </summary>
        private void przycisk_ok_Click(object sender, EventArgs e)
        {
            // An empty stamp editor clears the stored stamp in the else branch.
            if(pctPieczatka.EditValue != null)
            {
                byte[] binaryData;
                // After browsing, EditValue is an Image. It is re-encoded here, so the stored
                // bytes are always JPEG whatever the source file held.
                if (pctPieczatka.EditValue is Image img)
                {
                    using (var ms = new MemoryStream())
                    {
                        img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        binaryData = ms.ToArray();
                    }
                }
                else
                {
                    // After PokazDane, EditValue already holds a byte array; the as-casts give
                    // null for any other type.
                    pctPieczatka.EditValue = pctPieczatka.EditValue as byte[];
                    binaryData = pctPieczatka.EditValue as byte[];
                }
                try
                {
                    Pieczatka.Pieczatka = new byte[binaryData.Length];
                } catch
                {
                    binaryData = (byte[])pctPieczatka.EditValue;
                    Pieczatka.Pieczatka = new byte[binaryData.Length];
                }
                // The bytes go into a new array owned by the record, so the record does not share
                // the editor's buffer.
                Buffer.BlockCopy(binaryData, 0, Pieczatka.Pieczatka, 0, binaryData.Length);
            } 
            else
                Pieczatka.Pieczatka = null;

            // The logo follows the same rules as the stamp. An Image becomes JPEG bytes, a byte
            // array is taken as is, and anything else, including an empty editor, yields null.
            byte[] binaryData2;
            if (PodgladLoga.EditValue is Image img1)
            {
                using (var ms = new MemoryStream())
                {
                    img1.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    binaryData2 = ms.ToArray();
                }
            }
            else
                binaryData2 = PodgladLoga.EditValue as byte[];

            // null clears the stored logo.
            if (binaryData2 != null)
            {
                Pieczatka.LogoFirmy = new byte[binaryData2.Length];
                Buffer.BlockCopy(binaryData2, 0, Pieczatka.LogoFirmy, 0, binaryData2.Length);
            }
            else
                Pieczatka.LogoFirmy = null;

            // Convert.ToInt32 turns a null EditValue into 0 and throws FormatException for text
            // that is not a number.
            Pieczatka.TypFirmy = Convert.ToInt32(typ_firmy.EditValue);

            Pieczatka.KodKraju = KodKraju.Text;
            Pieczatka.NumerRejestrowy = NumerRejestrowy.Text;
            Pieczatka.REGON = regon.Text;
            Pieczatka.NIP = nip.Text;
            Pieczatka.DataRozpoczecia = DataRozpoczecia.DateTime;

            // Reverse of the load step: an empty editor stores 1900-01-01, and any chosen date is
            // stored as is.
            Pieczatka.DataZakonczenia = (DataZakonczenia.EditValue is DateTime data) ? data : new DateTime(1900, 01, 01);

            Pieczatka.UrzadSkarbowy = UrzadSkarbowy.Text;
            Pieczatka.UrzadSkarbowy_Kod = UrzadSkarbowy_Kod.Text;

            // null when the editor is empty, rather than an empty string.
            Pieczatka.NumerPKD = numer_pkd.EditValue?.ToString();

            // Convert.ToBoolean gives false for null, so an unset check box is stored as false.
            Pieczatka.Zbieranie = Convert.ToBoolean(zbieranie.EditValue);
            Pieczatka.Wytwarzanie = Convert.ToBoolean(wytwarzanie.EditValue);
            Pieczatka.Odzysk = Convert.ToBoolean(odzysk.EditValue);
            Pieczatka.Unieszkodliwianie = Convert.ToBoolean(unieszkodliwianie.EditValue);

            Pieczatka.Nazwa = nazwa.Text;
            // The branch name is saved here with the company fields; the rest of the branch data
            // is saved further down.
            Pieczatka.LokalnyOddzial_Nazwa = nazwa_oddzialu.Text;
            Pieczatka.Ulica = ulica.Text;
            Pieczatka.NrDomu = numer_domu.Text;
            Pieczatka.NrLokalu = numer_lokalu.Text;
            Pieczatka.KodPocztowy = kod_pocztowy.Text;
            Pieczatka.Miasto = miasto.Text;
            Pieczatka.Poczta = poczta.Text;
            Pieczatka.Gmina = gmina.Text;
            Pieczatka.Powiat = powiat.Text;
            Pieczatka.Wojewodztwo = Wojewodztwo.Text;
            Pieczatka.Wojewodztwo_Skrot = Wojewodztwo_Skrot.Text;

            Pieczatka.AdresZamieszkania_Ulica = AdresZamieszkania_Ulica.Text;
            Pieczatka.AdresZamieszkania_NrDomu = AdresZamieszkania_NrDomu.Text;
            Pieczatka.AdresZamieszkania_NrLokalu = AdresZamieszkania_NrLokalu.Text;
            Pieczatka.AdresZamieszkania_KodPocztowy = AdresZamieszkania_KodPocztowy.Text;
            Pieczatka.AdresZamieszkania_Miasto = AdresZamieszkania_Miasto.Text;
            Pieczatka.AdresZamieszkania_Poczta = AdresZamieszkania_Poczta.Text;
            Pieczatka.AdresZamieszkania_Gmina = AdresZamieszkania_Gmina.Text;
            Pieczatka.AdresZamieszkania_Powiat = AdresZamieszkania_Powiat.Text;
            Pieczatka.AdresZamieszkania_Wojewodztwo = AdresZamieszkania_Wojewodztwo.Text;

            Pieczatka.UrzadCelny_Nazwa = UrzadCelny_Nazwa.Text;
            Pieczatka.UrzadCelny_Kod = UrzadCelny_Kod.Text;
            Pieczatka.UrzadCelny_Adres = UrzadCelny_Adres.Text;

            Pieczatka.Reprezentant1_Imie = reprezent_1_imie.Text;
            Pieczatka.Reprezentant1_Nazwisko = reprezent_1_nazwisko.Text;
            Pieczatka.Reprezentant2_Imie = Reprezentant2_Imie.Text;
            Pieczatka.Reprezentant2_Nazwisko = Reprezentant2_Nazwisko.Text;
            Pieczatka.Reprezentant2_Telefon = Reprezentant2_Telefon.Text;
            Pieczatka.Reprezentant2_Email = Reprezentant2_Email.Text;
            Pieczatka.Reprezentant1_PCC = Reprezentant1_PCC.Checked;

            Pieczatka.Fax = fax.Text;
            Pieczatka.Telefon = telefon.Text;
          
            Pieczatka.PESEL = PESEL.Text;
            Pieczatka.ImieOjca = ImieOjca.Text;
            Pieczatka.ImieMatki = ImieMatki.Text;
            Pieczatka.DataUrodzenia = DataUrodzenia.DateTime;

            Pieczatka.LokalnyOddzial_Ulica = LokalnyOddzial_Ulica.Text;
            Pieczatka.LokalnyOddzial_NrDomu = LokalnyOddzial_NrDomu.Text;
            Pieczatka.LokalnyOddzial_NrLokalu = LokalnyOddzial_NrLokalu.Text;
            Pieczatka.LokalnyOddzial_KodPocztowy = kod_pocztowy_oddzialu.Text;
            Pieczatka.LokalnyOddzial_Miasto = miasto_oddzialu.Text;
            Pieczatka.LokalnyOddzial_Telefon = telefon_lokalny.Text;

            Pieczatka.StronaWWW = StronaWWW.Text;
            Pieczatka.AdresEmail = AdresEmail.Text;

            Pieczatka.MiejsceProwadzenia_Ulica = MiejsceProwadzenia_Ulica.Text;
            Pieczatka.MiejsceProwadzenia_NrDomu = MiejsceProwadzenia_NrDomu.Text;
            Pieczatka.MiejsceProwadzenia_NrLokalu = MiejsceProwadzenia_NrLokalu.Text;
            Pieczatka.MiejsceProwadzenia_KodPocztowy = MiejsceProwadzenia_KodPocztowy.Text;
            Pieczatka.MiejsceProwadzenia_Miasto = MiejsceProwadzenia_Miasto.Text;
            Pieczatka.MiejsceProwadzenia_Wojewodztwo = MiejsceProwadzenia_Wojewodztwo.Text;
            Pieczatka.MiejsceProwadzenia_Gmina = MiejsceProwadzenia_Gmina.Text;
            Pieczatka.MiejsceProwadzenia_AdresEmail = MiejsceProwadzenia_AdresEmail.Text;

            Pieczatka.MiejsceProwadzeniaDzialalnosci = miejsce_prowadzenia.Text;

            // If the import button is still visible, the flag is set to false. When PokazDane hid
            // the button, the stored flag keeps its loaded value.
            if (!Kontener_ImportDanych.Visibility.HasFlag(LayoutVisibility.Never)) Pieczatka.ImportDanychPeselWykonany = false;

            Pieczatka.FirmaUslugowa = FirmaUslugowa.Checked;
            Pieczatka.OdbiorKomunalnych = OdbiorKomunalnych.Checked;

            // An empty combo gives 0, the value PokazDane treats as unset.
            Pieczatka.RodzajPodmiotu = Convert.ToInt32(RodzajPodmiotu.EditValue);

            Pieczatka.NumerRejestrowy_BDO = NumerRejestrowy_BDO.Text;
            Pieczatka.BDO_UUID = BDO_UUID.Text;
            Pieczatka.NumerStacjiDemontazu = NumerStacjiDemontazu.Text;

            // Save marks the object for persistence. CommitChanges then writes it along with
            // anything else pending in Sesja, such as an earlier Save from the BDO or GUS buttons.
            Pieczatka.Save();
            Sesja.CommitChanges();

            // Setting DialogResult on a modal form closes it. Anuluj closes with Cancel and skips
            // all of the above.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens the PESEL import dialog. On OK it writes four values straight into Pieczatka and
        /// redraws all editors with PokazDane, which also replaces unsaved edits in other editors
        /// with the record's values. Nothing is committed here; the OK button does that.
        /// </summary>
        private void PrzyciskImportujDane_Click(object sender, EventArgs e)
        {
            using(PeselImportOkno okno = new PeselImportOkno())
            {
                if(okno.ShowDialog() == DialogResult.OK)
                {
                    Pieczatka.PESEL = okno.PESEL;
                    Pieczatka.ImieOjca = okno.ImieOjca;
                    Pieczatka.ImieMatki = okno.ImieMatki;
                    Pieczatka.DataUrodzenia = okno.DataUrodzenia;

                    PokazDane();
                }
            }
        }

        /// <summary>
        /// Lets the user pick a JPG and shows it as the logo. The record changes only when OK
        /// converts the picture.
        /// </summary>
        private void PrzyciskPrzegladaj_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog okno = new OpenFileDialog())
            {
                okno.Filter = "Obraz w formacie JPG | *.jpg";

                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // Reading the bytes first means the image is not tied to the file on disk.
                    byte[] imageData = File.ReadAllBytes(okno.FileName);
                    MemoryStream stream = new MemoryStream();
                    stream.Write(imageData, 0, imageData.Length);
                    // The two true arguments turn on embedded colour management and image data
                    // validation; data that is not a valid image makes this call throw.
                    Image newImage = Image.FromStream(stream, true, true);

                    // Setting Image makes EditValue an Image, the case the OK handler re-encodes
                    // as JPEG.
                    PodgladLoga.Image = newImage;
                }
            }
        }

        /// <summary>
        /// Asks for a surname and appends it to PodatnicyAkcyzy, a single string in which names are
        /// joined by the separator character ⻏, then commits at once.
        /// </summary>
        private void Link_DodajPodatnika_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Handling the event and resetting EditValue to the link text keeps the hyperlink
            // editor from treating its caption as an address to open.
            e.EditValue = Link_DodajPodatnika.Text;
            e.Handled = true;

            using (SimpleInputBox okno = new SimpleInputBox("Nazwisko podatnika akcyzy?", "Podaj nazwisko"))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // If the list is empty or null, the name becomes the whole value. Otherwise it
                    // is appended after the separator: adding A and then B gives A⻏B. Duplicates
                    // are not checked.
                    if (string.IsNullOrEmpty(Pieczatka.PodatnicyAkcyzy))
                        Pieczatka.PodatnicyAkcyzy = okno.Nazwisko;
                    else
                        Pieczatka.PodatnicyAkcyzy += "⻏" + okno.Nazwisko;

                    // Committed at once, unlike the other fields that wait for OK, so the change
                    // stays even if the dialog is then cancelled. The commit also writes anything
                    // already pending in Sesja.
                    Sesja.CommitChanges();
                    // Rereads the changed objects from the database after the commit.
                    Sesja.ReloadChangedObjects();

                    // The four refresh calls redraw the taxpayer grid and its view.
                    Lista_Podatnicy.Refresh();
                    Lista_Podatnicy.RefreshDataSource();
                    WidokListy_Podatnicy.RefreshData();
                    WidokListy_Podatnicy.RefreshVisibleRows();
                }
            }
        }

        /// <summary>
        /// Asks for a surname. When the grid has a selected row, the surname becomes the new value
        /// of PodatnicyAkcyzy; then the handler commits and refreshes the same way as adding.
        /// </summary>
        private void Link_ModyfikujPodatnika_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.EditValue = Link_ModyfikujPodatnika.Text;
            e.Handled = true;

            using (SimpleInputBox okno = new SimpleInputBox("Nazwisko podatnika akcyzy?", "Podaj nazwisko"))
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    if(WidokListy_Podatnicy.GetSelectedRows().Length > 0)
                    {
                        string podatnicy = Pieczatka.PodatnicyAkcyzy.Replace("⻏", ",");
                        string[] lista_podatnikow = podatnicy.Split(',');

                        Pieczatka.PodatnicyAkcyzy = okno.Nazwisko;
                    }

                    // Moves the focus back to the first row before the refresh.
                    WidokListy_Podatnicy.FocusedRowHandle = 0;

                    // Committed at once, as when adding.
                    Sesja.CommitChanges();
                    Sesja.ReloadChangedObjects();

                    Lista_Podatnicy.Refresh();
                    Lista_Podatnicy.RefreshDataSource();
                    WidokListy_Podatnicy.RefreshData();
                    WidokListy_Podatnicy.RefreshVisibleRows();
                }
            }

            e.EditValue = Link_ModyfikujPodatnika.Text;
            e.Handled = true;
        }

        /// <summary>
        /// Removes taxpayer data from PodatnicyAkcyzy and commits straight away, with no
        /// confirmation.
        /// </summary>
        private void Link_UsunPodatnika_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.EditValue = Link_UsunPodatnika.Text;
            e.Handled = true;

            // With any row selected, the whole string is emptied.
            if (WidokListy_Podatnicy.GetSelectedRows().Length > 0)
                Pieczatka.PodatnicyAkcyzy = "";
            else
            {
                if(WidokListy_Podatnicy.RowCount > 0)
                    Pieczatka.PodatnicyAkcyzy = Pieczatka.PodatnicyAkcyzy.Remove(Pieczatka.PodatnicyAkcyzy.IndexOf(WidokListy_Podatnicy.GetDataRow(0).ToString()), WidokListy_Podatnicy.GetDataRow(0).ToString().Length + 1);
            }

            // The commit runs even when nothing changed.
            Sesja.CommitChanges();
            Sesja.ReloadChangedObjects();

            Lista_Podatnicy.Refresh();
            Lista_Podatnicy.RefreshDataSource();
            WidokListy_Podatnicy.RefreshData();
            WidokListy_Podatnicy.RefreshVisibleRows();
        }

        /// <summary>
        /// Same loading steps as the logo browser, applied to the stamp picture.
        /// </summary>
        private void pctPieczatka_Przegladaj_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog okno = new OpenFileDialog())
            {
                okno.Filter = "Pieczątka w formacie JPG | *.jpg";

                if (okno.ShowDialog() == DialogResult.OK)
                {
                    byte[] imageData = File.ReadAllBytes(okno.FileName);
                    MemoryStream stream = new MemoryStream();
                    stream.Write(imageData, 0, imageData.Length);
                    Image newImage = Image.FromStream(stream, true, true);

                    // EditValue becomes an Image, which the OK handler re-encodes as JPEG.
                    pctPieczatka.Image = newImage;

                    stream.Close();
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// Picks a tax office from a list dialog and fills its name and code editors. The record
        /// changes only on OK.
        /// </summary>
        private void UrzadSkarbowy_Kod_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Handled keeps the link editor from opening its caption.
            e.EditValue = UrzadSkarbowy_Kod_Wybierz.Text;
            e.Handled = true;

            using(Wybieraki.UrzadySkarbowe okno = new Wybieraki.UrzadySkarbowe())
            {
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    UrzadSkarbowy.EditValue = okno.Nazwa;
                    UrzadSkarbowy_Kod.EditValue = okno.Kod;
                }
            }
        }

        /// <summary>
        /// Same pattern for the customs office: code, name and address editors, stored on OK.
        /// </summary>
        private void UrzadCelny_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.EditValue = UrzadCelny_Wybierz.Text; e.Handled = true;

            using (Wybieraki.UrzadyCelne okno = new Wybieraki.UrzadyCelne())
            { 
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    UrzadCelny_Kod.EditValue = okno.Kod;
                    UrzadCelny_Nazwa.EditValue = okno.Nazwa; 
                    UrzadCelny_Adres.EditValue = okno.Adres;
                }
            }
        }

        /// <summary>
        /// Links the company to the BDO register. Two blocking calls fetch the BDO UUID and the
        /// register numbers, and a third fetches the name and address. Results go to Pieczatka and
        /// to the editors. Save is called but nothing is committed, so OK or a later commit stores
        /// them.
        /// </summary>
        private void Przycisk_Powiaz_Click(object sender, EventArgs e)
        {
            Main.RefitInterfaces.odpowiedz_bdo_klient_bdo odpowiedz_bdo_klient_bdo, odpowiedz_baza_danych_odpadowych;

            try
            {
                // .Result waits on the UI thread, and any failure of the task arrives wrapped in
                // an AggregateException.
                odpowiedz_bdo_klient_bdo = Class_BDO.PowiazKlientaZBDO_TOKEN(nip.EditValue.ToString()).Result;
                odpowiedz_baza_danych_odpadowych = Class_BDO.WklejPrzezDaneInstacjiDemontazu(NumerRejestrowy.Text).Result;
            }
            catch (AggregateException ex)
            {
                // The underlying error is the inner exception.
                var innerEx = ex.InnerException;

                // For a Refit ApiException, the response body, when present, is parsed as
                // AnonymousType and its message field is shown; otherwise the exception's own
                // message is shown. Every branch returns, so nothing below runs after an error.
                if(innerEx is Refit.ApiException apiException)
                {
                    var content = apiException.Content;

                    if(!string.IsNullOrEmpty(content))
                    {
                        var serializedObject = JsonConvert.DeserializeObject<AnonymousType>(content);
                        MessageBox.Show(serializedObject.message, "Wystąpił problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    } else
                        MessageBox.Show(apiException.Message, "Wystąpił problem", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                } else
                    MessageBox.Show(innerEx.Message, "Wystąpił problem", MessageBoxButtons.OK, MessageBoxIcon.Error);


                return;
            }

            // Only non-null values overwrite the record, so fields the service leaves empty keep
            // their old values.
            if (odpowiedz_bdo_klient_bdo.bdo_uuid != null)
                Pieczatka.BDO_UUID = odpowiedz_bdo_klient_bdo.bdo_uuid;

            // The number is stored as text through ToString.
            if (odpowiedz_baza_danych_odpadowych.idPrzedsiebiorcy1 != null)
                Pieczatka.NumerRejestrowy_BDO = odpowiedz_baza_danych_odpadowych.idPrzedsiebiorcy1.ToString();

            if(odpowiedz_baza_danych_odpadowych.idPrzedsiebiorcy2 != null)
            {
                Pieczatka.NumerStacjiDemontazu = odpowiedz_baza_danych_odpadowych.idPrzedsiebiorcy2.ToString();
            }

            // The editors are refreshed from the record, so both hold the same values.
            NumerRejestrowy_BDO.Text = Pieczatka.NumerRejestrowy_BDO;
            BDO_UUID.Text = Pieczatka.BDO_UUID;
            NumerStacjiDemontazu.Text = Pieczatka.NumerStacjiDemontazu;

            // Uses the NIP and the country code from KodKraju.
            AnonymousType danePoPrzypisaniu = Class_BDO.ImportujNazweIsiedzibe(nip.EditValue.ToString(), KodKraju.Text).Result;

            // The name goes only to the editor; the OK handler copies it into the record.
            nazwa.EditValue = danePoPrzypisaniu.nazwaPelna;
            // These address parts are written to the record and to the editors. OK copies the
            // editors back over the record, so the editor values are the ones finally stored.
            Pieczatka.KodPocztowy = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.kodPocztowy;
            Pieczatka.Ulica = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.ulica;

            // Only the part before the first slash is kept. 12/4 gives index 2 and NrDomu 12; 12
            // gives -1 and the whole text.
            int IndexNrDomu = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.numerDomu.IndexOf("/");
            if (IndexNrDomu >= 0)
                Pieczatka.NrDomu = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.numerDomu.Substring(0, IndexNrDomu);
            else
                Pieczatka.NrDomu = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.numerDomu;

            numer_domu.EditValue = Pieczatka.NrDomu;
            ulica.EditValue = Pieczatka.Ulica;
            kod_pocztowy.EditValue = Pieczatka.KodPocztowy;
            miasto.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.miejscowosc;
            // The post office and district go only to the editors.
            poczta.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.poczta;

            Pieczatka.Gmina = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.gmina;
            gmina.EditValue = Pieczatka.Gmina;
            powiat.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.powiat;
            miasto.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.miejscowosc;

            // Looks up the voivodeship in the keyword list to fill both the full name and its
            // short form.
            List<Slowa> lista_wojewodztw = SlowaKluczowe.Load("Województwa");
            // This is a substring match. The first entry whose PelnaNazwa contains the returned
            // text wins, and Contains is case-sensitive. With no match, both editors keep their
            // values.
            Slowa znalezioneWojewodztwo = lista_wojewodztw.Where(p => p.PelnaNazwa.Contains(danePoPrzypisaniu.adresyPrzedsiebiorcy.adresGlowny.wojewodztwo)).FirstOrDefault();

            if (znalezioneWojewodztwo != null)
            {
                Wojewodztwo.EditValue = znalezioneWojewodztwo.PelnaNazwa;
                Wojewodztwo_Skrot.EditValue = znalezioneWojewodztwo.Skrot;
            }
             
            // Contact data comes from the delivery address, not the main address.
            telefon.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresDoDoreczen.telefon;
            fax.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresDoDoreczen.fax;
            StronaWWW.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresDoDoreczen.stronaWWW;
            AdresEmail.EditValue = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresDoDoreczen.adresEmail;

            // The first representative is taken from the natural-person part of the reply.
            reprezent_1_imie.EditValue = danePoPrzypisaniu.przedsiebiorca.osobaFizyczna.osobaReprezentujacaPrzedsiebiorce.imie;
            reprezent_1_nazwisko.EditValue = danePoPrzypisaniu.przedsiebiorca.osobaFizyczna.osobaReprezentujacaPrzedsiebiorce.nazwisko;

            // AdresSiedziby is not read from any editor in the OK handler, so this joined text is
            // how it gets set. Each of the seven parts is followed by a comma and space, so the
            // text ends with one, and a null part becomes empty text.
            Pieczatka.AdresSiedziby = danePoPrzypisaniu.adresyPrzedsiebiorcy.adresAlternatywny.ulica + ", " +
                danePoPrzypisaniu.adresyPrzedsiebiorcy.adresAlternatywny.numerDomu + ", " +
                danePoPrzypisaniu.adresyPrzedsiebiorcy.adresAlternatywny.miejscowosc + ", " +
                danePoPrzypisaniu.adresyPrzedsiebiorcy.adresAlternatywny.kodPocztowy + ", " +
                danePoPrzypisaniu.adresyPrzedsiebiorcy.adresAlternatywny.gmina + ", " +
                danePoPrzypisaniu.adresyPrzedsiebiorcy.adresAlternatywny.powiat + ", " +
                danePoPrzypisaniu.adresyPrzedsiebiorcy.adresAlternatywny.wojewodztwo + ", "
                ;

            // Queued in Sesja but not committed. If the dialog is cancelled it stays uncommitted
            // unless another commit happens first.
            Pieczatka.Save();
        }

        /// <summary>
        /// Fetches company data from GUS by the trimmed NIP and fills the name, REGON and address
        /// editors; the record takes them only on OK.
        /// </summary>
        private void Przycisk_PobierzGUS_Click(object sender, EventArgs e)
        {
            GUS.Result wynik = null;

            try
            {
               // .Result blocks the UI thread, and any exception, wrapped or not, ends in the same
               // warning.
               wynik = Class_GUS.Pobierz(nip.Text.Trim()).Result;
            } catch
            {
                MessageBox.Show("Nie uzyskałem danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // A call that succeeds with no result gets the same warning.
            if (wynik == null)
            {
                MessageBox.Show("Nie uzyskałem danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            nazwa.EditValue = wynik.nazwa;
            regon.EditValue = wynik.regon;
            // A dash means no number and becomes empty text; for example, nrLokalu '-' empties
            // numer_lokalu.
            numer_domu.EditValue = (wynik.nrNieruchomosci == "-") ? "" : wynik.nrNieruchomosci;
            numer_lokalu.EditValue = (wynik.nrLokalu == "-") ? "" : wynik.nrLokalu;
            kod_pocztowy.EditValue = wynik.kodPocztowy;
            miasto.EditValue = wynik.miejscowosc;
            // The post office field receives the town name.
            poczta.EditValue = wynik.miejscowosc;
            Wojewodztwo.EditValue = wynik.wojewodztwo;

            // Save without commit, as in the BDO handler.
            Pieczatka.Save();
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose; the base form then
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, hooks up their handlers and places them in the layout tabs. Anuluj
        /// gets DialogResult.Cancel, so it closes the form without running the OK code. Each layout
        /// item is tied to its editor here, for example layoutControlItem86 carries nazwa.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.kod_pocztowy = new DevExpress.XtraEditors.TextEdit();
            this.miasto = new DevExpress.XtraEditors.TextEdit();
            this.numer_lokalu = new DevExpress.XtraEditors.TextEdit();
            this.ulica = new DevExpress.XtraEditors.TextEdit();
            this.NumerRejestrowy = new DevExpress.XtraEditors.TextEdit();
            this.regon = new DevExpress.XtraEditors.TextEdit();
            this.nip = new DevExpress.XtraEditors.TextEdit();
            this.fax = new DevExpress.XtraEditors.TextEdit();
            this.telefon = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.numer_domu = new DevExpress.XtraEditors.TextEdit();
            this.powiat = new DevExpress.XtraEditors.TextEdit();
            this.poczta = new DevExpress.XtraEditors.TextEdit();
            this.gmina = new DevExpress.XtraEditors.TextEdit();
            this.typ_firmy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reprezent_1_nazwisko = new DevExpress.XtraEditors.TextEdit();
            this.reprezent_1_imie = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Nazwisko = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Imie = new DevExpress.XtraEditors.TextEdit();
            this.UrzadSkarbowy = new DevExpress.XtraEditors.TextEdit();
            this.pcc3_skrocona_nazwa = new DevExpress.XtraEditors.TextEdit();
            this.pcc3_pelna_nazwa = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.numer_pkd = new DevExpress.XtraEditors.TextEdit();
            this.zbieranie = new DevExpress.XtraEditors.CheckEdit();
            this.wytwarzanie = new DevExpress.XtraEditors.CheckEdit();
            this.odzysk = new DevExpress.XtraEditors.CheckEdit();
            this.unieszkodliwianie = new DevExpress.XtraEditors.CheckEdit();
            this.DataRozpoczecia = new DevExpress.XtraEditors.DateEdit();
            this.PrzyciskImportujDane = new DevExpress.XtraEditors.SimpleButton();
            this.PodgladLoga = new DevExpress.XtraEditors.PictureEdit();
            this.PrzyciskPrzegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.kod_pocztowy_oddzialu = new DevExpress.XtraEditors.TextEdit();
            this.miasto_oddzialu = new DevExpress.XtraEditors.TextEdit();
            this.nazwa_oddzialu = new DevExpress.XtraEditors.TextEdit();
            this.telefon_lokalny = new DevExpress.XtraEditors.TextEdit();
            this.StronaWWW = new DevExpress.XtraEditors.TextEdit();
            this.AdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.OdbiorKomunalnych = new DevExpress.XtraEditors.CheckEdit();
            this.Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.MiejsceProwadzenia_Gmina = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.miejsce_prowadzenia = new DevExpress.XtraEditors.MemoEdit();
            this.FirmaUslugowa = new DevExpress.XtraEditors.CheckEdit();
            this.DataUrodzenia = new DevExpress.XtraEditors.DateEdit();
            this.ImieOjca = new DevExpress.XtraEditors.TextEdit();
            this.ImieMatki = new DevExpress.XtraEditors.TextEdit();
            this.PESEL = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.AdresZamieszkania_Gmina = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Powiat = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.AdresZamieszkania_Poczta = new DevExpress.XtraEditors.TextEdit();
            this.UrzadSkarbowy_Kod = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_KodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Miasto = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Poczta = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Gmina = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Powiat = new DevExpress.XtraEditors.TextEdit();
            this.AdresSiedziby_Wojewodztwo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.UrzadCelny_Adres = new DevExpress.XtraEditors.TextEdit();
            this.UrzadCelny_Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.LokalnyOddzial_Ulica = new DevExpress.XtraEditors.TextEdit();
            this.LokalnyOddzial_NrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.LokalnyOddzial_NrDomu = new DevExpress.XtraEditors.TextEdit();
            this.DataZakonczenia = new DevExpress.XtraEditors.DateEdit();
            this.Lista_Podatnicy = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Podatnicy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Link_DodajPodatnika = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_ModyfikujPodatnika = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_UsunPodatnika = new DevExpress.XtraEditors.HyperLinkEdit();
            this.RodzajPodmiotu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pctPieczatka = new DevExpress.XtraEditors.PictureEdit();
            this.pctPieczatka_Przegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.nazwa = new DevExpress.XtraEditors.MemoEdit();
            this.NumerRejestrowy_BDO = new DevExpress.XtraEditors.TextEdit();
            this.UrzadSkarbowy_Kod_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.UrzadCelny_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.UrzadCelny_Kod = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Email = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant2_Telefon = new DevExpress.XtraEditors.TextEdit();
            this.Wojewodztwo_Skrot = new DevExpress.XtraEditors.TextEdit();
            this.MiejsceProwadzenia_AdresEmail = new DevExpress.XtraEditors.TextEdit();
            this.KodKraju = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Powiaz = new DevExpress.XtraEditors.SimpleButton();
            this.BDO_UUID = new DevExpress.XtraEditors.TextEdit();
            this.NumerStacjiDemontazu = new DevExpress.XtraEditors.TextEdit();
            this.Reprezentant1_PCC = new DevExpress.XtraEditors.CheckEdit();
            this.Przycisk_PobierzGUS = new DevExpress.XtraEditors.SimpleButton();

            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup21 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup22 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup24 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Zakladka_DaneFirmy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Zakladka_Akcyza = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Zakladka_Logo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Zakladka_RodzajDzialalnosci = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Zakladka_MiejsceDzialanosci = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();

            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();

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
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem100 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_ImportDanych = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lista_Podatnicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Podatnicy)).BeginInit();
            this.SuspendLayout();

            // layoutControl2
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.kod_pocztowy, this.miasto, this.numer_lokalu, this.ulica, this.NumerRejestrowy, this.regon, this.nip, this.fax, this.telefon,
                this.PrzyciskAnuluj, this.PrzyciskOK, this.numer_domu, this.powiat, this.poczta, this.gmina, this.typ_firmy,
                this.reprezent_1_nazwisko, this.reprezent_1_imie, this.Reprezentant2_Nazwisko, this.Reprezentant2_Imie, this.UrzadSkarbowy,
                this.pcc3_skrocona_nazwa, this.pcc3_pelna_nazwa, this.numer_pkd, this.zbieranie, this.wytwarzanie, this.odzysk,
                this.unieszkodliwianie, this.DataRozpoczecia, this.PrzyciskImportujDane, this.PodgladLoga, this.PrzyciskPrzegladaj,
                this.kod_pocztowy_oddzialu, this.miasto_oddzialu, this.nazwa_oddzialu, this.telefon_lokalny, this.StronaWWW, this.AdresEmail,
                this.OdbiorKomunalnych, this.Wojewodztwo, this.MiejsceProwadzenia_Gmina, this.MiejsceProwadzenia_Miasto,
                this.MiejsceProwadzenia_Ulica, this.MiejsceProwadzenia_KodPocztowy, this.MiejsceProwadzenia_NrDomu,
                this.MiejsceProwadzenia_NrLokalu, this.MiejsceProwadzenia_Wojewodztwo, this.miejsce_prowadzenia, this.FirmaUslugowa,
                this.DataUrodzenia, this.ImieOjca, this.ImieMatki, this.PESEL, this.AdresZamieszkania_Wojewodztwo, this.AdresZamieszkania_Gmina,
                this.AdresZamieszkania_Powiat, this.AdresZamieszkania_KodPocztowy, this.AdresZamieszkania_Ulica, this.AdresZamieszkania_Miasto,
                this.AdresZamieszkania_NrLokalu, this.AdresZamieszkania_NrDomu, this.AdresZamieszkania_Poczta, this.UrzadSkarbowy_Kod,
                this.AdresSiedziby_NrLokalu, this.AdresSiedziby_NrDomu, this.AdresSiedziby_Ulica, this.AdresSiedziby_KodPocztowy,
                this.AdresSiedziby_Miasto, this.AdresSiedziby_Poczta, this.AdresSiedziby_Gmina, this.AdresSiedziby_Powiat,
                this.AdresSiedziby_Wojewodztwo, this.UrzadCelny_Adres, this.UrzadCelny_Nazwa, this.LokalnyOddzial_Ulica,
                this.LokalnyOddzial_NrLokalu, this.LokalnyOddzial_NrDomu, this.DataZakonczenia, this.Lista_Podatnicy,
                this.Link_DodajPodatnika, this.Link_ModyfikujPodatnika, this.Link_UsunPodatnika, this.RodzajPodmiotu, this.pctPieczatka,
                this.pctPieczatka_Przegladaj, this.nazwa, this.NumerRejestrowy_BDO, this.UrzadSkarbowy_Kod_Wybierz, this.UrzadCelny_Wybierz,
                this.UrzadCelny_Kod, this.Reprezentant2_Email, this.Reprezentant2_Telefon, this.Wojewodztwo_Skrot,
                this.MiejsceProwadzenia_AdresEmail, this.KodKraju, this.Przycisk_Powiaz, this.BDO_UUID, this.NumerStacjiDemontazu,
                this.Reprezentant1_PCC, this.Przycisk_PobierzGUS });

            // controls
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.przycisk_ok_Click);
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskImportujDane.Text = "Importuj dane";
            this.PrzyciskImportujDane.Click += new System.EventHandler(this.PrzyciskImportujDane_Click);
            this.PrzyciskPrzegladaj.Text = "Przeglądaj...";
            this.PrzyciskPrzegladaj.Click += new System.EventHandler(this.PrzyciskPrzegladaj_Click);
            this.pctPieczatka_Przegladaj.Text = "Przeglądaj...";
            this.pctPieczatka_Przegladaj.Click += new System.EventHandler(this.pctPieczatka_Przegladaj_Click);
            this.Przycisk_Powiaz.Text = "Powiąż z BDO";
            this.Przycisk_Powiaz.Click += new System.EventHandler(this.Przycisk_Powiaz_Click);
            this.Przycisk_PobierzGUS.Text = "Pobierz z GUS";
            this.Przycisk_PobierzGUS.Click += new System.EventHandler(this.Przycisk_PobierzGUS_Click);

            this.PodgladLoga.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pctPieczatka.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;

            this.zbieranie.Properties.Caption = "Zbieranie";
            this.wytwarzanie.Properties.Caption = "Wytwarzanie";
            this.odzysk.Properties.Caption = "Odzysk";
            this.unieszkodliwianie.Properties.Caption = "Unieszkodliwianie";
            this.OdbiorKomunalnych.Properties.Caption = "Odbiór odpadów komunalnych";
            this.FirmaUslugowa.Properties.Caption = "Firma usługowa";
            this.Reprezentant1_PCC.Properties.Caption = "Reprezentant podpisuje PCC";

            this.Link_DodajPodatnika.EditValue = "Dodaj";
            this.Link_DodajPodatnika.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_DodajPodatnika_OpenLink);
            this.Link_ModyfikujPodatnika.EditValue = "Modyfikuj";
            this.Link_ModyfikujPodatnika.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_ModyfikujPodatnika_OpenLink);
            this.Link_UsunPodatnika.EditValue = "Usuń";
            this.Link_UsunPodatnika.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_UsunPodatnika_OpenLink);
            this.UrzadSkarbowy_Kod_Wybierz.EditValue = "Wybierz";
            this.UrzadSkarbowy_Kod_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.UrzadSkarbowy_Kod_Wybierz_OpenLink);
            this.UrzadCelny_Wybierz.EditValue = "Wybierz";
            this.UrzadCelny_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.UrzadCelny_Wybierz_OpenLink);

            // Lista_Podatnicy
            this.Lista_Podatnicy.MainView = this.WidokListy_Podatnicy;
            this.Lista_Podatnicy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy_Podatnicy });
            this.WidokListy_Podatnicy.GridControl = this.Lista_Podatnicy;
            this.WidokListy_Podatnicy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwisko, this.colNazwaPelna });
            this.WidokListy_Podatnicy.OptionsView.ShowGroupPanel = false;
            this.colNazwisko.Caption = "Nazwisko";
            this.colNazwisko.FieldName = "Nazwisko";
            this.colNazwisko.Visible = true;
            this.colNazwisko.VisibleIndex = 0;
            this.colNazwaPelna.Caption = "Nazwa pełna";
            this.colNazwaPelna.FieldName = "NazwaPelna";
            this.colNazwaPelna.Visible = true;
            this.colNazwaPelna.VisibleIndex = 1;

            // layout items
            this.layoutControlItem2.Control = this.PrzyciskOK;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.PrzyciskAnuluj;
            this.layoutControlItem3.TextVisible = false;

            this.layoutControlItem86.Control = this.nazwa;
            this.layoutControlItem86.Text = "Nazwa";
            this.layoutControlItem94.Control = this.KodKraju;
            this.layoutControlItem94.Text = "Kod kraju";
            this.layoutControlItem14.Control = this.NumerRejestrowy;
            this.layoutControlItem14.Text = "Numer rejestrowy";
            this.layoutControlItem15.Control = this.regon;
            this.layoutControlItem15.Text = "REGON";
            this.layoutControlItem16.Control = this.nip;
            this.layoutControlItem16.Text = "NIP";
            this.layoutControlItem17.Control = this.typ_firmy;
            this.layoutControlItem17.Text = "Typ firmy";
            this.layoutControlItem84.Control = this.RodzajPodmiotu;
            this.layoutControlItem84.Text = "Rodzaj podmiotu";
            this.layoutControlItem79.Control = this.DataZakonczenia;
            this.layoutControlItem79.Text = "Data zakończenia";
            this.layoutControlItem96.Control = this.Przycisk_PobierzGUS;
            this.layoutControlItem96.TextVisible = false;

            this.layoutControlItem4.Control = this.NumerRejestrowy_BDO;
            this.layoutControlItem4.Text = "Numer rejestrowy BDO";
            this.layoutControlItem98.Control = this.BDO_UUID;
            this.layoutControlItem98.Text = "BDO UUID";
            this.layoutControlItem100.Control = this.NumerStacjiDemontazu;
            this.layoutControlItem100.Text = "Numer stacji demontażu";
            this.layoutControlItem97.Control = this.Przycisk_Powiaz;
            this.layoutControlItem97.TextVisible = false;

            this.layoutControlItem8.Control = this.ulica;
            this.layoutControlItem8.Text = "Ulica";
            this.layoutControlItem9.Control = this.numer_domu;
            this.layoutControlItem9.Text = "Nr domu";
            this.layoutControlItem7.Control = this.numer_lokalu;
            this.layoutControlItem7.Text = "Nr lokalu";
            this.layoutControlItem5.Control = this.kod_pocztowy;
            this.layoutControlItem5.Text = "Kod pocztowy";
            this.layoutControlItem6.Control = this.miasto;
            this.layoutControlItem6.Text = "Miasto";
            this.layoutControlItem12.Control = this.poczta;
            this.layoutControlItem12.Text = "Poczta";
            this.layoutControlItem13.Control = this.gmina;
            this.layoutControlItem13.Text = "Gmina";
            this.layoutControlItem11.Control = this.powiat;
            this.layoutControlItem11.Text = "Powiat";
            this.layoutControlItem10.Control = this.Wojewodztwo;
            this.layoutControlItem10.Text = "Województwo";
            this.layoutControlItem92.Control = this.Wojewodztwo_Skrot;
            this.layoutControlItem92.Text = "Skrót województwa";

            this.layoutControlItem1.Control = this.AdresZamieszkania_Ulica;
            this.layoutControlItem1.Text = "Ulica";
            this.layoutControlItem56.Control = this.AdresZamieszkania_NrDomu;
            this.layoutControlItem56.Text = "Nr domu";
            this.layoutControlItem57.Control = this.AdresZamieszkania_NrLokalu;
            this.layoutControlItem57.Text = "Nr lokalu";
            this.layoutControlItem58.Control = this.AdresZamieszkania_KodPocztowy;
            this.layoutControlItem58.Text = "Kod pocztowy";
            this.layoutControlItem59.Control = this.AdresZamieszkania_Miasto;
            this.layoutControlItem59.Text = "Miasto";
            this.layoutControlItem61.Control = this.AdresZamieszkania_Poczta;
            this.layoutControlItem61.Text = "Poczta";
            this.layoutControlItem62.Control = this.AdresZamieszkania_Gmina;
            this.layoutControlItem62.Text = "Gmina";
            this.layoutControlItem60.Control = this.AdresZamieszkania_Powiat;
            this.layoutControlItem60.Text = "Powiat";
            this.layoutControlItem63.Control = this.AdresZamieszkania_Wojewodztwo;
            this.layoutControlItem63.Text = "Województwo";

            this.layoutControlItem65.Control = this.AdresSiedziby_Ulica;
            this.layoutControlItem65.Text = "Ulica";
            this.layoutControlItem66.Control = this.AdresSiedziby_NrDomu;
            this.layoutControlItem66.Text = "Nr domu";
            this.layoutControlItem67.Control = this.AdresSiedziby_NrLokalu;
            this.layoutControlItem67.Text = "Nr lokalu";
            this.layoutControlItem68.Control = this.AdresSiedziby_KodPocztowy;
            this.layoutControlItem68.Text = "Kod pocztowy";
            this.layoutControlItem69.Control = this.AdresSiedziby_Miasto;
            this.layoutControlItem69.Text = "Miasto";
            this.layoutControlItem70.Control = this.AdresSiedziby_Poczta;
            this.layoutControlItem70.Text = "Poczta";
            this.layoutControlItem71.Control = this.AdresSiedziby_Gmina;
            this.layoutControlItem71.Text = "Gmina";
            this.layoutControlItem72.Control = this.AdresSiedziby_Powiat;
            this.layoutControlItem72.Text = "Powiat";
            this.layoutControlItem73.Control = this.AdresSiedziby_Wojewodztwo;
            this.layoutControlItem73.Text = "Województwo";

            this.layoutControlItem52.Control = this.PESEL;
            this.layoutControlItem52.Text = "PESEL";
            this.layoutControlItem53.Control = this.ImieOjca;
            this.layoutControlItem53.Text = "Imię ojca";
            this.layoutControlItem54.Control = this.ImieMatki;
            this.layoutControlItem54.Text = "Imię matki";
            this.layoutControlItem55.Control = this.DataUrodzenia;
            this.layoutControlItem55.Text = "Data urodzenia";
            this.Kontener_ImportDanych.Control = this.PrzyciskImportujDane;
            this.Kontener_ImportDanych.TextVisible = false;

            this.layoutControlItem32.Control = this.nazwa_oddzialu;
            this.layoutControlItem32.Text = "Nazwa oddziału";
            this.layoutControlItem33.Control = this.kod_pocztowy_oddzialu;
            this.layoutControlItem33.Text = "Kod pocztowy";
            this.layoutControlItem34.Control = this.miasto_oddzialu;
            this.layoutControlItem34.Text = "Miasto";
            this.layoutControlItem35.Control = this.telefon_lokalny;
            this.layoutControlItem35.Text = "Telefon";
            this.layoutControlItem76.Control = this.LokalnyOddzial_Ulica;
            this.layoutControlItem76.Text = "Ulica";
            this.layoutControlItem77.Control = this.LokalnyOddzial_NrDomu;
            this.layoutControlItem77.Text = "Nr domu";
            this.layoutControlItem78.Control = this.LokalnyOddzial_NrLokalu;
            this.layoutControlItem78.Text = "Nr lokalu";

            this.layoutControlItem18.Control = this.reprezent_1_imie;
            this.layoutControlItem18.Text = "Imię";
            this.layoutControlItem19.Control = this.reprezent_1_nazwisko;
            this.layoutControlItem19.Text = "Nazwisko";
            this.layoutControlItem95.Control = this.Reprezentant1_PCC;
            this.layoutControlItem95.TextVisible = false;
            this.layoutControlItem20.Control = this.telefon;
            this.layoutControlItem20.Text = "Telefon";
            this.layoutControlItem21.Control = this.fax;
            this.layoutControlItem21.Text = "Fax";
            this.layoutControlItem28.Control = this.StronaWWW;
            this.layoutControlItem28.Text = "Strona WWW";
            this.layoutControlItem64.Control = this.AdresEmail;
            this.layoutControlItem64.Text = "Adres e-mail";

            this.layoutControlItem24.Control = this.UrzadSkarbowy;
            this.layoutControlItem24.Text = "Urząd skarbowy";
            this.layoutControlItem37.Control = this.UrzadSkarbowy_Kod;
            this.layoutControlItem37.Text = "Kod urzędu";
            this.layoutControlItem87.Control = this.UrzadSkarbowy_Kod_Wybierz;
            this.layoutControlItem87.TextVisible = false;
            this.layoutControlItem25.Control = this.DataRozpoczecia;
            this.layoutControlItem25.Text = "Data rozpoczęcia";
            this.layoutControlItem26.Control = this.pcc3_skrocona_nazwa;
            this.layoutControlItem26.Text = "Nazwa skrócona";
            this.layoutControlItem27.Control = this.pcc3_pelna_nazwa;
            this.layoutControlItem27.Text = "Nazwa pełna";
            this.layoutControlItem22.Control = this.Reprezentant2_Imie;
            this.layoutControlItem22.Text = "Imię";
            this.layoutControlItem23.Control = this.Reprezentant2_Nazwisko;
            this.layoutControlItem23.Text = "Nazwisko";
            this.layoutControlItem91.Control = this.Reprezentant2_Telefon;
            this.layoutControlItem91.Text = "Telefon";
            this.layoutControlItem90.Control = this.Reprezentant2_Email;
            this.layoutControlItem90.Text = "E-mail";

            this.layoutControlItem88.Control = this.UrzadCelny_Kod;
            this.layoutControlItem88.Text = "Kod urzędu celnego";
            this.layoutControlItem89.Control = this.UrzadCelny_Wybierz;
            this.layoutControlItem89.TextVisible = false;
            this.layoutControlItem74.Control = this.UrzadCelny_Nazwa;
            this.layoutControlItem74.Text = "Nazwa";
            this.layoutControlItem75.Control = this.UrzadCelny_Adres;
            this.layoutControlItem75.Text = "Adres";

            this.layoutControlItem81.Control = this.Link_DodajPodatnika;
            this.layoutControlItem81.TextVisible = false;
            this.layoutControlItem82.Control = this.Link_ModyfikujPodatnika;
            this.layoutControlItem82.TextVisible = false;
            this.layoutControlItem83.Control = this.Link_UsunPodatnika;
            this.layoutControlItem83.TextVisible = false;
            this.layoutControlItem80.Control = this.Lista_Podatnicy;
            this.layoutControlItem80.TextVisible = false;

            this.layoutControlItem36.Control = this.numer_pkd;
            this.layoutControlItem36.Text = "PKD";
            this.layoutControlItem38.Control = this.zbieranie;
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlItem39.Control = this.wytwarzanie;
            this.layoutControlItem39.TextVisible = false;
            this.layoutControlItem40.Control = this.odzysk;
            this.layoutControlItem40.TextVisible = false;
            this.layoutControlItem41.Control = this.unieszkodliwianie;
            this.layoutControlItem41.TextVisible = false;
            this.layoutControlItem43.Control = this.FirmaUslugowa;
            this.layoutControlItem43.TextVisible = false;
            this.layoutControlItem42.Control = this.OdbiorKomunalnych;
            this.layoutControlItem42.TextVisible = false;

            this.layoutControlItem46.Control = this.MiejsceProwadzenia_Ulica;
            this.layoutControlItem46.Text = "Ulica";
            this.layoutControlItem48.Control = this.MiejsceProwadzenia_NrDomu;
            this.layoutControlItem48.Text = "Nr domu";
            this.layoutControlItem49.Control = this.MiejsceProwadzenia_NrLokalu;
            this.layoutControlItem49.Text = "Nr lokalu";
            this.layoutControlItem47.Control = this.MiejsceProwadzenia_KodPocztowy;
            this.layoutControlItem47.Text = "Kod pocztowy";
            this.layoutControlItem45.Control = this.MiejsceProwadzenia_Miasto;
            this.layoutControlItem45.Text = "Miasto";
            this.layoutControlItem44.Control = this.MiejsceProwadzenia_Gmina;
            this.layoutControlItem44.Text = "Gmina";
            this.layoutControlItem50.Control = this.MiejsceProwadzenia_Wojewodztwo;
            this.layoutControlItem50.Text = "Województwo";
            this.layoutControlItem93.Control = this.MiejsceProwadzenia_AdresEmail;
            this.layoutControlItem93.Text = "Adres e-mail";
            this.layoutControlItem51.Control = this.miejsce_prowadzenia;
            this.layoutControlItem51.TextVisible = false;

            this.layoutControlItem29.Control = this.PodgladLoga;
            this.layoutControlItem29.TextVisible = false;
            this.layoutControlItem31.Control = this.PrzyciskPrzegladaj;
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem30.Control = this.pctPieczatka;
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem85.Control = this.pctPieczatka_Przegladaj;
            this.layoutControlItem85.TextVisible = false;

            // groups
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlGroup2.AddItem(this.tabbedControlGroup1);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem2);
            this.layoutControlGroup2.AddItem(this.layoutControlItem2);
            this.layoutControlGroup2.AddItem(this.layoutControlItem3);

            this.Zakladka_DaneFirmy.Text = "Dane firmy";
            this.Zakladka_Akcyza.Text = "Akcyza";
            this.Zakladka_RodzajDzialalnosci.Text = "Rodzaj działalności";
            this.Zakladka_MiejsceDzialanosci.Text = "Miejsce działalności";
            this.Zakladka_Logo.Text = "Logo i pieczątka";
            this.tabbedControlGroup1.TabPages.Add(this.Zakladka_DaneFirmy);
            this.tabbedControlGroup1.TabPages.Add(this.Zakladka_Akcyza);
            this.tabbedControlGroup1.TabPages.Add(this.Zakladka_RodzajDzialalnosci);
            this.tabbedControlGroup1.TabPages.Add(this.Zakladka_MiejsceDzialanosci);
            this.tabbedControlGroup1.TabPages.Add(this.Zakladka_Logo);

            this.Zakladka_DaneFirmy.AddItem(this.layoutControlItem86);
            this.Zakladka_DaneFirmy.AddItem(this.layoutControlGroup4);
            this.Zakladka_DaneFirmy.AddItem(this.layoutControlGroup24);
            this.Zakladka_DaneFirmy.AddItem(this.layoutControlGroup3);
            this.Zakladka_DaneFirmy.AddItem(this.tabbedControlGroup2);
            this.Zakladka_DaneFirmy.AddItem(this.layoutControlGroup5);

            this.layoutControlGroup4.Text = "Dane rejestrowe";
            this.layoutControlGroup4.AddItem(this.layoutControlItem94);
            this.layoutControlGroup4.AddItem(this.layoutControlItem14);
            this.layoutControlGroup4.AddItem(this.layoutControlItem15);
            this.layoutControlGroup4.AddItem(this.layoutControlItem16);
            this.layoutControlGroup4.AddItem(this.layoutControlItem17);
            this.layoutControlGroup4.AddItem(this.layoutControlItem84);
            this.layoutControlGroup4.AddItem(this.layoutControlItem79);
            this.layoutControlGroup4.AddItem(this.layoutControlItem96);
            this.layoutControlGroup4.AddItem(this.emptySpaceItem22);

            this.layoutControlGroup24.Text = "BDO";
            this.layoutControlGroup24.AddItem(this.layoutControlItem4);
            this.layoutControlGroup24.AddItem(this.layoutControlItem98);
            this.layoutControlGroup24.AddItem(this.layoutControlItem100);
            this.layoutControlGroup24.AddItem(this.emptySpaceItem10);
            this.layoutControlGroup24.AddItem(this.layoutControlItem97);
            this.layoutControlGroup24.AddItem(this.emptySpaceItem15);

            this.layoutControlGroup3.Text = "Adres";
            this.layoutControlGroup3.AddItem(this.layoutControlItem8);
            this.layoutControlGroup3.AddItem(this.layoutControlItem9);
            this.layoutControlGroup3.AddItem(this.layoutControlItem7);
            this.layoutControlGroup3.AddItem(this.layoutControlItem5);
            this.layoutControlGroup3.AddItem(this.layoutControlItem6);
            this.layoutControlGroup3.AddItem(this.layoutControlItem12);
            this.layoutControlGroup3.AddItem(this.layoutControlItem13);
            this.layoutControlGroup3.AddItem(this.layoutControlItem11);
            this.layoutControlGroup3.AddItem(this.layoutControlItem10);
            this.layoutControlGroup3.AddItem(this.layoutControlItem92);
            this.layoutControlGroup3.AddItem(this.emptySpaceItem13);

            this.layoutControlGroup18.Text = "Adres zamieszkania";
            this.layoutControlGroup19.Text = "Adres siedziby";
            this.layoutControlGroup16.Text = "Dane osobowe";
            this.layoutControlGroup11.Text = "Oddział lokalny";
            this.tabbedControlGroup2.TabPages.Add(this.layoutControlGroup18);
            this.tabbedControlGroup2.TabPages.Add(this.layoutControlGroup19);
            this.tabbedControlGroup2.TabPages.Add(this.layoutControlGroup16);
            this.tabbedControlGroup2.TabPages.Add(this.layoutControlGroup11);

            this.layoutControlGroup18.AddItem(this.layoutControlItem1);
            this.layoutControlGroup18.AddItem(this.layoutControlItem56);
            this.layoutControlGroup18.AddItem(this.layoutControlItem57);
            this.layoutControlGroup18.AddItem(this.layoutControlItem58);
            this.layoutControlGroup18.AddItem(this.layoutControlItem59);
            this.layoutControlGroup18.AddItem(this.layoutControlItem61);
            this.layoutControlGroup18.AddItem(this.layoutControlItem62);
            this.layoutControlGroup18.AddItem(this.layoutControlItem60);
            this.layoutControlGroup18.AddItem(this.layoutControlItem63);
            this.layoutControlGroup18.AddItem(this.emptySpaceItem18);

            this.layoutControlGroup19.AddItem(this.layoutControlItem65);
            this.layoutControlGroup19.AddItem(this.layoutControlItem66);
            this.layoutControlGroup19.AddItem(this.layoutControlItem67);
            this.layoutControlGroup19.AddItem(this.layoutControlItem68);
            this.layoutControlGroup19.AddItem(this.layoutControlItem69);
            this.layoutControlGroup19.AddItem(this.layoutControlItem70);
            this.layoutControlGroup19.AddItem(this.layoutControlItem71);
            this.layoutControlGroup19.AddItem(this.layoutControlItem72);
            this.layoutControlGroup19.AddItem(this.layoutControlItem73);
            this.layoutControlGroup19.AddItem(this.emptySpaceItem19);

            this.layoutControlGroup16.AddItem(this.layoutControlItem52);
            this.layoutControlGroup16.AddItem(this.layoutControlItem53);
            this.layoutControlGroup16.AddItem(this.layoutControlItem54);
            this.layoutControlGroup16.AddItem(this.layoutControlItem55);
            this.layoutControlGroup16.AddItem(this.Kontener_ImportDanych);
            this.layoutControlGroup16.AddItem(this.emptySpaceItem20);

            this.layoutControlGroup11.AddItem(this.layoutControlItem32);
            this.layoutControlGroup11.AddItem(this.layoutControlGroup9);
            this.layoutControlGroup11.AddItem(this.layoutControlItem33);
            this.layoutControlGroup11.AddItem(this.layoutControlItem34);
            this.layoutControlGroup11.AddItem(this.layoutControlItem35);
            this.layoutControlGroup11.AddItem(this.emptySpaceItem1);

            this.layoutControlGroup9.Text = "Adres oddziału";
            this.layoutControlGroup9.AddItem(this.layoutControlItem76);
            this.layoutControlGroup9.AddItem(this.layoutControlItem77);
            this.layoutControlGroup9.AddItem(this.layoutControlItem78);

            this.layoutControlGroup5.Text = "Reprezentant";
            this.layoutControlGroup5.AddItem(this.layoutControlItem18);
            this.layoutControlGroup5.AddItem(this.layoutControlItem19);
            this.layoutControlGroup5.AddItem(this.layoutControlItem95);
            this.layoutControlGroup5.AddItem(this.layoutControlItem20);
            this.layoutControlGroup5.AddItem(this.layoutControlItem21);
            this.layoutControlGroup5.AddItem(this.layoutControlItem28);
            this.layoutControlGroup5.AddItem(this.layoutControlItem64);
            this.layoutControlGroup5.AddItem(this.emptySpaceItem4);

            this.Zakladka_Akcyza.AddItem(this.layoutControlGroup7);
            this.Zakladka_Akcyza.AddItem(this.tabbedControlGroup3);
            this.Zakladka_Akcyza.AddItem(this.layoutControlGroup22);

            this.layoutControlGroup7.Text = "Urząd skarbowy i drugi reprezentant";
            this.layoutControlGroup7.AddItem(this.layoutControlItem24);
            this.layoutControlGroup7.AddItem(this.layoutControlItem37);
            this.layoutControlGroup7.AddItem(this.layoutControlItem87);
            this.layoutControlGroup7.AddItem(this.layoutControlItem25);
            this.layoutControlGroup7.AddItem(this.simpleSeparator1);
            this.layoutControlGroup7.AddItem(this.layoutControlItem26);
            this.layoutControlGroup7.AddItem(this.layoutControlItem27);
            this.layoutControlGroup7.AddItem(this.layoutControlItem22);
            this.layoutControlGroup7.AddItem(this.layoutControlItem23);
            this.layoutControlGroup7.AddItem(this.layoutControlItem91);
            this.layoutControlGroup7.AddItem(this.layoutControlItem90);
            this.layoutControlGroup7.AddItem(this.emptySpaceItem3);

            this.layoutControlGroup20.Text = "Urząd celny";
            this.tabbedControlGroup3.TabPages.Add(this.layoutControlGroup20);
            this.layoutControlGroup20.AddItem(this.layoutControlItem88);
            this.layoutControlGroup20.AddItem(this.layoutControlItem89);
            this.layoutControlGroup20.AddItem(this.layoutControlItem74);
            this.layoutControlGroup20.AddItem(this.layoutControlItem75);

            this.layoutControlGroup22.TextVisible = false;
            this.layoutControlGroup22.AddItem(this.layoutControlGroup8);
            this.layoutControlGroup22.AddItem(this.emptySpaceItem5);

            this.layoutControlGroup8.Text = "Podatnicy akcyzy";
            this.layoutControlGroup8.AddItem(this.layoutControlItem81);
            this.layoutControlGroup8.AddItem(this.layoutControlItem82);
            this.layoutControlGroup8.AddItem(this.layoutControlItem83);
            this.layoutControlGroup8.AddItem(this.layoutControlItem80);

            this.Zakladka_RodzajDzialalnosci.AddItem(this.layoutControlItem36);
            this.Zakladka_RodzajDzialalnosci.AddItem(this.emptySpaceItem12);
            this.Zakladka_RodzajDzialalnosci.AddItem(this.layoutControlGroup13);
            this.Zakladka_RodzajDzialalnosci.AddItem(this.layoutControlGroup17);

            this.layoutControlGroup13.Text = "Gospodarka odpadami";
            this.layoutControlGroup13.AddItem(this.layoutControlItem38);
            this.layoutControlGroup13.AddItem(this.layoutControlItem39);
            this.layoutControlGroup13.AddItem(this.layoutControlItem40);
            this.layoutControlGroup13.AddItem(this.layoutControlItem41);
            this.layoutControlGroup13.AddItem(this.emptySpaceItem14);

            this.layoutControlGroup17.Text = "Usługi";
            this.layoutControlGroup17.AddItem(this.layoutControlItem43);
            this.layoutControlGroup17.AddItem(this.layoutControlItem42);

            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem46);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem48);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem49);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem47);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem45);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem44);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem50);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlItem93);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.emptySpaceItem17);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.layoutControlGroup15);
            this.Zakladka_MiejsceDzialanosci.AddItem(this.emptySpaceItem16);

            this.layoutControlGroup15.Text = "Pełny adres miejsca prowadzenia działalności";
            this.layoutControlGroup15.AddItem(this.layoutControlItem51);

            this.Zakladka_Logo.AddItem(this.layoutControlGroup21);
            this.Zakladka_Logo.AddItem(this.layoutControlGroup23);
            this.Zakladka_Logo.AddItem(this.emptySpaceItem8);

            this.layoutControlGroup21.Text = "Logo";
            this.layoutControlGroup21.AddItem(this.emptySpaceItem6);
            this.layoutControlGroup21.AddItem(this.layoutControlItem29);
            this.layoutControlGroup21.AddItem(this.layoutControlItem31);
            this.layoutControlGroup21.AddItem(this.emptySpaceItem7);

            this.layoutControlGroup23.Text = "Pieczątka";
            this.layoutControlGroup23.AddItem(this.emptySpaceItem9);
            this.layoutControlGroup23.AddItem(this.layoutControlItem30);
            this.layoutControlGroup23.AddItem(this.layoutControlItem85);
            this.layoutControlGroup23.AddItem(this.emptySpaceItem11);

            // PieczatkaOkno
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PieczatkaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pieczątka firmy";
            this.Load += new System.EventHandler(this.PieczatkaOkno_Load);

            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Podatnicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista_Podatnicy)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
