using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

// What the KPO card editor (xKPO_Okno) calls that no other file holds: the caption of its
// messages, the signed-in company's settings, value conversions, constants, the record-card and
// request tables it links, and the registry (BDO) calls, which fail here as a missing server does.
namespace Allemex.Odpady
{
    /// <summary>The caption of the card editor's questions and messages: the program's name.</summary>
    public static class PytanieZFunkcji
    {
        public static string xNazwa => Application.ProductName;
    }

    /// <summary>The signed-in company.</summary>
    public static class xLogowanie
    {
        /// <summary>The company's settings, read anew from section [Firma] of program.ini.</summary>
        public static xLogowanie_Firma Firma_Pobierz() => new xLogowanie_Firma();
    }

    /// <summary>The company's settings from section [Firma] of program.ini ("1" switches a setting on).</summary>
    public class xLogowanie_Firma
    {
        static string Wartosc(string Klucz) => Program.plikIni.ReadValue("Firma", Klucz);
        static bool Wlaczone(string Klucz) => Wartosc(Klucz) == "1";
        static int Liczba(string Klucz) => int.TryParse(Wartosc(Klucz), out int liczba) ? liczba : 0;

        /// <summary>The registry (BDO) status is asked before each registry action and the save.</summary>
        public bool Firma_BDO_NorKMO => Wlaczone(nameof(Firma_BDO_NorKMO));
        /// <summary>The company's own registry id for produced waste.</summary>
        public int Firma_BDO_ID_Wytworzone => Liczba(nameof(Firma_BDO_ID_Wytworzone));
        public bool? Firma_Wyswietlaj_KopieZSEiEPrzyWydruku => string.IsNullOrEmpty(Wartosc(nameof(Firma_Wyswietlaj_KopieZSEiEPrzyWydruku))) ? (bool?)null : Wlaczone(nameof(Firma_Wyswietlaj_KopieZSEiEPrzyWydruku));
        /// <summary>A record-card (KEO) number is required for the receiver of waste.</summary>
        public bool WymagajNrKEO_WydajCzyPrzyjmij => Wlaczone(nameof(WymagajNrKEO_WydajCzyPrzyjmij));
        /// <summary>Choosing goods on a card shows the goods' message.</summary>
        public bool KPO_KomunikatWybierz => Wlaczone(nameof(KPO_KomunikatWybierz));
        /// <summary>The company's unit (its number, as the cash operations' NrJednostki).</summary>
        public xLogowanie_Gmina Gmina => new xLogowanie_Gmina { Numer = Liczba(nameof(Gmina)) };
    }

    public class xLogowanie_Gmina
    {
        public int Numer { get; set; }
    }

    /// <summary>Conversions of editor values: an empty or unreadable value counts as zero.</summary>
    public static class Conv
    {
        public static decimal toDec0(object Wartosc)
        {
            if (Wartosc == null || Wartosc is DBNull) return 0;
            if (Wartosc is decimal d) return d;
            try { return Convert.ToDecimal(Wartosc, CultureInfo.CurrentCulture); } catch (FormatException) { return 0; } catch (InvalidCastException) { return 0; }
        }

        public static int toInt(object Wartosc) => int.TryParse(Convert.ToString(Wartosc), out int liczba) ? liczba : 0;

        /// <summary>An int written with spaces between its digits (e.g. "1 000"), zero when it is none.</summary>
        public static int toIntVW(object Wartosc) => toInt(Convert.ToString(Wartosc)?.Replace(" ", ""));
    }

    public static class GlobalEnums
    {
        /// <summary>What a picker window is opened for.</summary>
        public enum PowodOtwarciaOkna { KONTRAHENT }
    }

    /// <summary>The waste codes the card's rules name.</summary>
    public class KodyOdpadowStale
    {
        /// <summary>15 01 04: metal packaging.</summary>
        public string R_04 => "150104";
        /// <summary>The codes of sorted waste (19 12): a place of business of team waste must hold one of them.</summary>
        public string[] Do10_11_0D_KodyDoSegregacji => new[] { "191201", "191202", "191203", "191204", "191205", "191207", "191208", "191209", "191210", "191212" };
    }

    public static class xKPO_Jednostki
    {
        public const string Kilogram = "kg";
    }

    /// <summary>What the registry confirmation window records.</summary>
    public enum TypPotwierdzenia { Odmowa_Przyjecia, Przyjecie_Do_Ewidencji, Korekta }

    /// <summary>A record card (KEO) a card's waste is entered on: the recovery registry.</summary>
    [Persistent("kpo_rejestr_odzysku")]
    public class xBDO_RejestrOdzysku : XPLiteObject
    {
        public xBDO_RejestrOdzysku() : base() { }
        public xBDO_RejestrOdzysku(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        int? fInstalacja_ID;
        /// <summary>The installation the card's waste goes to.</summary>
        public int? Instalacja_ID { get => fInstalacja_ID; set => SetPropertyValue(nameof(Instalacja_ID), ref fInstalacja_ID, value); }
    }

    /// <summary>A scrap request a card belongs to; once signed, its linked documents are fixed.</summary>
    [Persistent("kpo_wnioski_zlomu")]
    public class xWniosekZlomu : XPLiteObject
    {
        public xWniosekZlomu() : base() { }
        public xWniosekZlomu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        bool fPodpisany;
        public bool Podpisany { get => fPodpisany; set => SetPropertyValue(nameof(Podpisany), ref fPodpisany, value); }
        [NonPersistent]
        public List<XPBaseObject> xListaDokumentow { get; set; } = new List<XPBaseObject>();
    }

    /// <summary>A PDF file of the registry (a form or a confirmation).</summary>
    [Persistent("kpo_pliki_pdf")]
    public class xPlikPDF : XPLiteObject
    {
        public xPlikPDF() : base() { }
        public xPlikPDF(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fNazwa_Pliku;
        [Size(255)]
        public string Nazwa_Pliku { get => fNazwa_Pliku; set => SetPropertyValue(nameof(Nazwa_Pliku), ref fNazwa_Pliku, value); }
        byte[] fDane;
        public byte[] Dane { get => fDane; set => SetPropertyValue(nameof(Dane), ref fDane, value); }
    }

    /// <summary>A registry PDF file of a card.</summary>
    [Persistent("kpo_prace_pliki_pdf")]
    public class xKPO_PlikPDF : XPLiteObject
    {
        public xKPO_PlikPDF() : base() { }
        public xKPO_PlikPDF(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xKPO fDokument;
        [Association("xKPO-Prace_PlikiPDF")]
        public xKPO Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        xPlikPDF fxPlik_PDF;
        public xPlikPDF xPlik_PDF { get => fxPlik_PDF; set => SetPropertyValue(nameof(xPlik_PDF), ref fxPlik_PDF, value); }
    }

    /// <summary>A transport kind of a permit category.</summary>
    [Persistent("kontrahenci_rodzaje_transportu")]
    public class xKontrahent_PlikRodzajTransportu : XPLiteObject
    {
        public xKontrahent_PlikRodzajTransportu() : base() { }
        public xKontrahent_PlikRodzajTransportu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fKategoria;
        [Size(255)]
        public string Kategoria { get => fKategoria; set => SetPropertyValue(nameof(Kategoria), ref fKategoria, value); }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        /// <summary>The transport kind of the category (null when none is stored).</summary>
        public static xKontrahent_PlikRodzajTransportu xPobierz(Session Sesja, string Kategoria)
            => Sesja.FindObject<xKontrahent_PlikRodzajTransportu>(CriteriaOperator.Parse("[Kategoria] = ?", Kategoria));

        public override string ToString() => Nazwa;
    }

    /// <summary>A contractor's permit a record card is kept under.</summary>
    [Persistent("kontrahenci_zezwolenia")]
    public class xZezwolenie : XPLiteObject
    {
        public xZezwolenie() : base() { }
        public xZezwolenie(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fKategoria;
        [Size(255)]
        public string Kategoria { get => fKategoria; set => SetPropertyValue(nameof(Kategoria), ref fKategoria, value); }
    }

    /// <summary>The subject of a record card: the contractor it is kept for.</summary>
    [Persistent("karty_ewidencji_przedmiot")]
    public class xEwidencja_Przedmiot : XPLiteObject
    {
        public xEwidencja_Przedmiot() : base() { }
        public xEwidencja_Przedmiot(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
    }

    /// <summary>A record card of a contractor, accepted (Akceptuj) or not, valid over a period, under a permit.</summary>
    [Persistent("karty_ewidencji")]
    public class xKartaEwidencji : XPLiteObject
    {
        public xKartaEwidencji() : base() { }
        public xKartaEwidencji(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xEwidencja_Przedmiot fxEwidencja_SouD_Przedmiot;
        public xEwidencja_Przedmiot xEwidencja_SouD_Przedmiot { get => fxEwidencja_SouD_Przedmiot; set => SetPropertyValue(nameof(xEwidencja_SouD_Przedmiot), ref fxEwidencja_SouD_Przedmiot, value); }
        bool fAkceptuj;
        public bool Akceptuj { get => fAkceptuj; set => SetPropertyValue(nameof(Akceptuj), ref fAkceptuj, value); }
        DateTime fDataOd;
        public DateTime DataOd { get => fDataOd; set => SetPropertyValue(nameof(DataOd), ref fDataOd, value); }
        DateTime fDataDo;
        public DateTime DataDo { get => fDataDo; set => SetPropertyValue(nameof(DataDo), ref fDataDo, value); }
        int fGmina;
        /// <summary>The company's unit the card is kept in.</summary>
        public int Gmina { get => fGmina; set => SetPropertyValue(nameof(Gmina), ref fGmina, value); }
        xZezwolenie fZezwolenie;
        public xZezwolenie Zezwolenie { get => fZezwolenie; set => SetPropertyValue(nameof(Zezwolenie), ref fZezwolenie, value); }

        /// <summary>The cards of the unit valid on the day (DataDo unset: open-ended).</summary>
        public static string Filtr(DateTime Dzien, int Gmina)
            => $"[Gmina] = {Gmina} and [DataOd] <= #{Dzien:yyyy-MM-dd}# and ([DataDo] >= #{Dzien:yyyy-MM-dd}# or [DataDo] = #{DateTime.MinValue:yyyy-MM-dd}#)";
    }

    /// <summary>A contractor's waste-production point (as the registry lists them).</summary>
    [Persistent("kontrahenci_miejsca_wytworzenia")]
    public class xKontrahent_MiejsceWytworzenia : XPLiteObject
    {
        public xKontrahent_MiejsceWytworzenia() : base() { }
        public xKontrahent_MiejsceWytworzenia(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        string fAdres;
        [Size(512)]
        public string Adres { get => fAdres; set => SetPropertyValue(nameof(Adres), ref fAdres, value); }

        /// <summary>Name and address, e.g. "Plac (Town, Street 5)".</summary>
        [NonPersistent]
        public string NazwaCalosc => string.IsNullOrEmpty(Adres) ? Nazwa : $"{Nazwa} ({Adres})";
    }

    /// <summary>A contractor as the registry knows it: its places of business and waste-production points.</summary>
    public class xKontrahent_Obiekt
    {
        readonly xKontrahent Kontrahent;
        public xKontrahent_Obiekt(xKontrahent Kontrahent) { this.Kontrahent = Kontrahent; }

        public XPCollection<xKontrahent_MiejsceDzialalnosci> MiejscaDzialalnosci => Kontrahent.MiejscaDzialalnosci;

        public XPCollection<xKontrahent_MiejsceWytworzenia> MiejscaWytworzenia
            => new XPCollection<xKontrahent_MiejsceWytworzenia>(Kontrahent.Session, CriteriaOperator.Parse("[Kontrahent] = ?", Kontrahent));
    }

    /// <summary>What a contractor's decisions allow.</summary>
    public class xKontrahentFunkcje
    {
        /// <summary>Whether a decision of the place's contractor holds one of the codes.</summary>
        public bool xIstniejeOdpad(xKontrahent_MiejsceDzialalnosci Miejsce, string[] Kody)
        {
            if (Miejsce?.Kontrahent == null) return false;
            return new XPCollection<xKontrahent_Decyzja>(Miejsce.Session, CriteriaOperator.Parse("[Kontrahent] = ?", Miejsce.Kontrahent))
                .SelectMany(d => d.KodyOdpadow.Cast<xKontrahent_Decyzja_KodOdpadu>())
                .Any(k => Kody.Contains(k.KodOdpadu?.Replace(" ", "")));
        }
    }

    /// <summary>Rules of a card's waste codes.</summary>
    public static class xKPO_Funkcje
    {
        /// <summary>15 01 10* (packaging with hazardous residues) may not carry a recovery qualification.</summary>
        public static bool KodOdpadu_MaZakaz_KwOdzysku_GrupaG_OP52(string KodOdpadu, Towar Towar)
            => (KodOdpadu ?? Towar?.KodOdpadu)?.Replace(" ", "") == "150110*";
    }

    /// <summary>Checks of the installation a card's processed waste goes to.</summary>
    public static class xKPO_Przeniesienia
    {
        /// <summary>Waste of small processors (ilMalePrzetworzone) or from the KTRPP needs a named installation with a permit number.</summary>
        public static bool InstalacjaMalych_Walidacja_ZProcedur(ref xKPO Dokument, string Instalacja, bool OdpadyKTRPP, bool MalePrzetworzone)
        {
            if (!OdpadyKTRPP && !MalePrzetworzone) return true;
            if (!string.IsNullOrEmpty(Instalacja) && !string.IsNullOrEmpty(Dokument.NumerPozwoleniaMalych)) return true;
            MessageBox.Show("Nie podano instalacji lub numeru pozwolenia dla odpadów przetworzonych.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>Which registry operations a card's status allows.</summary>
    public class xKPO_Walidacja
    {
        public bool StatusBDO_OperacjeDozwolone(xKPO Dokument, out string Komunikat)
        {
            Komunikat = null;
            if (Dokument.BDO_Status == Dodatki.BDO.ViewModel.StatusKPO.WITHDRAWN || Dokument.BDO_Status == Dodatki.BDO.ViewModel.StatusKPO.REJECTED)
                Komunikat = "Karta jest w rejestrze BDO wycofana lub odrzucona.";
            return Komunikat == null;
        }
    }

    public static class xBDO_Walidacja
    {
        /// <summary>The own-code description of waste without a recovery qualification, of the day (e.g. "KW/20240131").</summary>
        public static string GenerujKodKwOdzysku(DateTime Data) => $"KW/{Data:yyyyMMdd}";
    }

    public static class BDODokumentyWdrazane_Funkcje
    {
        /// <summary>What withdrawing the card breaks: a warning for a card already entered in the records, else empty.</summary>
        public static string WycofajDokument_Ograniczenia(xKPO Dokument)
            => Dokument.BDO_Ewidencja_Przyjeto ? "Karta została przyjęta do ewidencji. Wycofanie usunie jej pozycje z ewidencji. Kontynuować?" : "";
    }

    public static class xRejestrOdzysku_Funkcje
    {
        /// <summary>Marks each waste line of the card as entered in the records, on the card's record card.</summary>
        public static void xRejestrOdzysk_PrzypiszPozycjeEwidencji(xKPO Dokument)
        {
            foreach (xKPO_Odpady Pozycja in Dokument.Odpady)
            {
                Pozycja.BDO_Ewidencja_Przyjeto = true;
                Pozycja.Save();
            }
        }
    }

    public static class Magazyn_DokumentPZ_Funkcji
    {
        /// <summary>Tells when the card's contractor has no registry (BDO) number.</summary>
        public static void NumerRejestrowy_Sprawdz_I_Sugeruj(xKPO Dokument)
        {
            if (Dokument.KontrahentSouD != null && string.IsNullOrEmpty(Dokument.KontrahentSouD.NumerRejestrowy_BDO))
                MessageBox.Show($"Kontrahent {Dokument.KontrahentSouD.Nazwa} nie ma numeru rejestrowego BDO. Uzupełnij go w danych kontrahenta.", PytanieZFunkcji.xNazwa, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>Tells the open windows that the installation of a card's record card changed.</summary>
    public static class Send_KeyForms
    {
        public static event Action<int?> ZmianaInstalacji;

        public static void WplywInstalacjiPrzyZmianieKeo(int? Instalacja_ID) => ZmianaInstalacji?.Invoke(Instalacja_ID);
    }

    /// <summary>Opens a file's bytes with the program the system assigns to its kind.</summary>
    public static class xPlik
    {
        public static void Otworz(byte[] Dane, string NazwaPliku)
        {
            string sciezka = System.IO.Path.Combine(System.IO.Path.GetTempPath(), NazwaPliku);
            System.IO.File.WriteAllBytes(sciezka, Dane);
            System.Diagnostics.Process.Start(sciezka);
        }
    }

    /// <summary>The registry (BDO) service; it is not reachable here, so each call fails as a missing server does.</summary>
    public class xBDO_API
    {
        static Exception Brak() => new InvalidOperationException("Rejestr BDO nie odpowiedział.");

        public void Wniosek_Odzysk_Odpad_Wytworzony_Status(int NumerBDO, int ileUkryte) => throw Brak();
        public void Wniosek_Odzysk_Odpad_MobilneInstalacje_Status(int NumerBDO, int Id) => throw Brak();
        /// <summary>Sends the card's operation to the registry.</summary>
        public static bool Wyslij(xKPO Dokument, string Operacja) => throw Brak();
    }

    /// <summary>
    /// The registry's form of a card (a summary form or a confirmation): filled from the card's
    /// first waste line, approved by the registry, which then hands the PDF back.
    /// </summary>
    public class xKomunikatOtwarciaFormularza
    {
        public Session Sesja { get; set; }
        public int EwidncjaPozycji { get; set; }
        public DateTime? DataBDO { get; set; }
        public xKPO_Odpady[] KPO_Odpady { get; set; }
        public string KodOdpadu { get; set; }
        public string Sila { get; set; }
        public string Pakowanie { get; set; }
        public string KodOdpadu_Opis1_NazwaSkrocona { get; set; }
        public string KodOdpadu_Opis1_NazwaPelna { get; set; }
        public string KodOdpadu_Opis1_Numer { get; set; }
        public string KodOdpadu_Opis2_NazwaPelna { get; set; }
        public string KodOdpadu_Opis3_NazwaSkrocona { get; set; }
        public int KodOdpadu_Opis3_Numer { get; set; }
        public string KodOdpadu_Opis4_NazwaSkrocona { get; set; }
        public string KodOdpadu_Opis4_NazwaPelna { get; set; }
        public int KodOdpadu_Opis4_Numer { get; set; }
        public string PozostaleInformacje { get; set; }
        public string Rodzaj { get; set; }
        public string Decyzja { get; set; }
        public string LP1_Etap2 { get; set; }
        public string LP2_Etap3 { get; set; }
        public string LP3_Etap4 { get; set; }
        public string LP4_Etap5 { get; set; }
        public string Instalacja_NazwaSkrocona { get; set; }
        public string Instalacja_NazwaPelna { get; set; }
        public string R_Miara { get; set; }
        public string NazwaPliku { get; private set; }
        byte[] Plik;

        /// <summary>Has the registry approve the form.</summary>
        public void Zatwierdz() => throw new InvalidOperationException("Rejestr BDO nie odpowiedział.");

        /// <summary>The form's PDF the registry handed back.</summary>
        public void xPlik_Pokaz(out byte[] Dane) { Dane = Plik; }
    }
}

namespace Allemex.Odpady
{
    /// <summary>
    /// A card's waste code as the card holds it (xKPO.KodOdpadu, the code's text) read through its
    /// entry in the waste-code catalogue (xKodOdpadu), found in the default session.
    /// </summary>
    public static class xKPO_KodOdpadu
    {
        extension(string KodOdpadu)
        {
            /// <summary>The code's digits without spaces ("15 01 04" gives "150104").</summary>
            public string KodFon => KodOdpadu?.Replace(" ", "");

            /// <summary>The code is in the registry's (BDO) catalogue: its entry has a registry id.</summary>
            public bool DataBDO => Wpis(KodOdpadu)?.BDO_Identyfikator > 0;

            /// <summary>The entry's Numer (0 without an entry).</summary>
            public int Numer => Wpis(KodOdpadu)?.Numer ?? 0;

            /// <summary>The entry's Zrodlo (null without an entry).</summary>
            public int? Zrodlo => Wpis(KodOdpadu)?.Zrodlo;
        }

        static xKodOdpadu Wpis(string Kod) => string.IsNullOrEmpty(Kod) ? null : xKodOdpadu.Find_ByKod(Session.DefaultSession, Kod);
    }
}
