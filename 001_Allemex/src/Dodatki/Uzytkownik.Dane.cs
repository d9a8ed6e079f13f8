/*
 * Keeps a user account's settings and company data as persistent XPO properties, each a private
 * field read by the getter and written through SetPropertyValue, which compares the new value with
 * the old one, stores it and raises the change notice the session uses to know the object needs
 * saving. Strings map to 255-character columns and the logo to an unlimited binary column. Nothing
 * in this part validates a value or keeps one property in step with another. UprawnieniePelne
 * searches the Uprawnienia collection for an entry whose Nazwa equals the number as text and whose
 * WartoscInt is above 0: for 12 it needs an entry named "12" with, say, WartoscInt 1, and an empty
 * collection gives false.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// The account's defaults (warehouse, branch), its company data as the user window keeps them:
    /// the taxpayer and its seat, the owner's address, the place of business with its kinds of
    /// activity, the representatives, the customs and tax offices, the contact and the logo.
    /// </summary>
    public partial class Uzytkownik
    {
        /// <summary>
        /// Each property below has this shape: the f-prefixed field holds the value XPO loads, and
        /// code must write through the property rather than the field, because only
        /// SetPropertyValue reports the change, so a direct field write can be left out of the next
        /// save. The field's own default, like every string field's here, is null.
        /// </summary>
        string fIdMagazynDomyslny;
        /// <summary>
        /// Size(255) widens the column beyond XPO's default string length of 100; nothing here cuts
        /// a longer value, so what happens when saving one depends on the database.
        /// </summary>
        [Size(255)]
        public string IdMagazynDomyslny { get => fIdMagazynDomyslny; set => SetPropertyValue(nameof(IdMagazynDomyslny), ref fIdMagazynDomyslny, value); }

        /// <summary>
        /// XPO names each column after its property, so renaming a property here points it at a
        /// new, empty column; nameof keeps the name passed to SetPropertyValue in step with such a
        /// rename.
        /// </summary>
        string fOddzial;
        [Size(255)]
        public string Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }

        /// <summary>
        /// NumerRejestrowy and BDO_NumerRejestrowy are separate columns; setting one leaves the
        /// other as it was.
        /// </summary>
        string fNumerRejestrowy;
        [Size(255)]
        public string NumerRejestrowy { get => fNumerRejestrowy; set => SetPropertyValue(nameof(NumerRejestrowy), ref fNumerRejestrowy, value); }

        string fBDO_NumerRejestrowy;
        [Size(255)]
        public string BDO_NumerRejestrowy { get => fBDO_NumerRejestrowy; set => SetPropertyValue(nameof(BDO_NumerRejestrowy), ref fBDO_NumerRejestrowy, value); }

        /// <summary>
        /// The account's contact e-mail and phone are kept apart from those of the place of
        /// business and of the second representative; each is its own column and none is copied
        /// into another here.
        /// </summary>
        string fKontakt_AdresEmail;
        [Size(255)]
        public string Kontakt_AdresEmail { get => fKontakt_AdresEmail; set => SetPropertyValue(nameof(Kontakt_AdresEmail), ref fKontakt_AdresEmail, value); }

        string fKontakt_NumerTelefonu;
        [Size(255)]
        public string Kontakt_NumerTelefonu { get => fKontakt_NumerTelefonu; set => SetPropertyValue(nameof(Kontakt_NumerTelefonu), ref fKontakt_NumerTelefonu, value); }

        /// <summary>
        /// DaneFirmy_Nazwa, Dane_Podatnik_NazwaPelna, Dane_Podatnik_PelnaNazwa and
        /// Dane_Podatnik_SkroconaNazwa are four independent columns; a name written to one appears
        /// in no other unless a caller copies it.
        /// </summary>
        string fDaneFirmy_Nazwa;
        [Size(255)]
        public string DaneFirmy_Nazwa { get => fDaneFirmy_Nazwa; set => SetPropertyValue(nameof(DaneFirmy_Nazwa), ref fDaneFirmy_Nazwa, value); }

        /// <summary>
        /// The tax office's code and name are stored side by side with no link between them, so
        /// changing the code leaves the name unchanged; a caller editing one has to write both to
        /// keep them matching.
        /// </summary>
        string fDaneFirmy_KodUrzeduSkarbowego;
        [Size(255)]
        public string DaneFirmy_KodUrzeduSkarbowego { get => fDaneFirmy_KodUrzeduSkarbowego; set => SetPropertyValue(nameof(DaneFirmy_KodUrzeduSkarbowego), ref fDaneFirmy_KodUrzeduSkarbowego, value); }

        string fDaneFirmy_UrzadSkarbowy;
        [Size(255)]
        public string DaneFirmy_UrzadSkarbowy { get => fDaneFirmy_UrzadSkarbowy; set => SetPropertyValue(nameof(DaneFirmy_UrzadSkarbowy), ref fDaneFirmy_UrzadSkarbowy, value); }

        /// <summary>
        /// Both are free text of up to 255 characters; no list of allowed values is enforced here,
        /// so any string, including null or empty, is stored as given.
        /// </summary>
        string fDane_Podatnik_RodzajPodmiotu;
        [Size(255)]
        public string Dane_Podatnik_RodzajPodmiotu { get => fDane_Podatnik_RodzajPodmiotu; set => SetPropertyValue(nameof(Dane_Podatnik_RodzajPodmiotu), ref fDane_Podatnik_RodzajPodmiotu, value); }

        string fDane_Podatnik_TypFirmy;
        [Size(255)]
        public string Dane_Podatnik_TypFirmy { get => fDane_Podatnik_TypFirmy; set => SetPropertyValue(nameof(Dane_Podatnik_TypFirmy), ref fDane_Podatnik_TypFirmy, value); }

        /// <summary>
        /// Stored as strings, not numbers, so leading zeros and any separators typed in are kept;
        /// no checksum or length is checked here.
        /// </summary>
        string fDane_Podatnik_NIP;
        [Size(255)]
        public string Dane_Podatnik_NIP { get => fDane_Podatnik_NIP; set => SetPropertyValue(nameof(Dane_Podatnik_NIP), ref fDane_Podatnik_NIP, value); }

        string fDane_Podatnik_REGON;
        [Size(255)]
        public string Dane_Podatnik_REGON { get => fDane_Podatnik_REGON; set => SetPropertyValue(nameof(Dane_Podatnik_REGON), ref fDane_Podatnik_REGON, value); }

        string fDane_Podatnik_NazwaPelna;
        [Size(255)]
        public string Dane_Podatnik_NazwaPelna { get => fDane_Podatnik_NazwaPelna; set => SetPropertyValue(nameof(Dane_Podatnik_NazwaPelna), ref fDane_Podatnik_NazwaPelna, value); }

        string fDane_Podatnik_SkroconaNazwa;
        [Size(255)]
        public string Dane_Podatnik_SkroconaNazwa { get => fDane_Podatnik_SkroconaNazwa; set => SetPropertyValue(nameof(Dane_Podatnik_SkroconaNazwa), ref fDane_Podatnik_SkroconaNazwa, value); }

        string fDane_Podatnik_PelnaNazwa;
        [Size(255)]
        public string Dane_Podatnik_PelnaNazwa { get => fDane_Podatnik_PelnaNazwa; set => SetPropertyValue(nameof(Dane_Podatnik_PelnaNazwa), ref fDane_Podatnik_PelnaNazwa, value); }

        /// <summary>
        /// The taxpayer's address is split into parts, each its own column, and no formatted
        /// address is kept here, so a reader joining them must handle parts left null, such as an
        /// empty NrLokalu.
        /// </summary>
        string fDane_Podatnik_Ulica;
        [Size(255)]
        public string Dane_Podatnik_Ulica { get => fDane_Podatnik_Ulica; set => SetPropertyValue(nameof(Dane_Podatnik_Ulica), ref fDane_Podatnik_Ulica, value); }

        string fDane_Podatnik_NrDomu;
        [Size(255)]
        public string Dane_Podatnik_NrDomu { get => fDane_Podatnik_NrDomu; set => SetPropertyValue(nameof(Dane_Podatnik_NrDomu), ref fDane_Podatnik_NrDomu, value); }

        string fDane_Podatnik_NrLokalu;
        [Size(255)]
        public string Dane_Podatnik_NrLokalu { get => fDane_Podatnik_NrLokalu; set => SetPropertyValue(nameof(Dane_Podatnik_NrLokalu), ref fDane_Podatnik_NrLokalu, value); }

        string fDane_Podatnik_KodPocztowy;
        [Size(255)]
        public string Dane_Podatnik_KodPocztowy { get => fDane_Podatnik_KodPocztowy; set => SetPropertyValue(nameof(Dane_Podatnik_KodPocztowy), ref fDane_Podatnik_KodPocztowy, value); }

        string fDane_Podatnik_Miasto;
        [Size(255)]
        public string Dane_Podatnik_Miasto { get => fDane_Podatnik_Miasto; set => SetPropertyValue(nameof(Dane_Podatnik_Miasto), ref fDane_Podatnik_Miasto, value); }

        string fDane_Podatnik_Poczta;
        [Size(255)]
        public string Dane_Podatnik_Poczta { get => fDane_Podatnik_Poczta; set => SetPropertyValue(nameof(Dane_Podatnik_Poczta), ref fDane_Podatnik_Poczta, value); }

        string fDane_Podatnik_Gmina;
        [Size(255)]
        public string Dane_Podatnik_Gmina { get => fDane_Podatnik_Gmina; set => SetPropertyValue(nameof(Dane_Podatnik_Gmina), ref fDane_Podatnik_Gmina, value); }

        string fDane_Podatnik_Powiat;
        [Size(255)]
        public string Dane_Podatnik_Powiat { get => fDane_Podatnik_Powiat; set => SetPropertyValue(nameof(Dane_Podatnik_Powiat), ref fDane_Podatnik_Powiat, value); }

        string fDane_Podatnik_Wojewodztwo;
        [Size(255)]
        public string Dane_Podatnik_Wojewodztwo { get => fDane_Podatnik_Wojewodztwo; set => SetPropertyValue(nameof(Dane_Podatnik_Wojewodztwo), ref fDane_Podatnik_Wojewodztwo, value); }

        /// <summary>
        /// The owner's address repeats the address parts under the AdresWlascicicela prefix and
        /// adds a country code and phone; it is stored independently of the taxpayer's address, and
        /// nothing here fills it from that one.
        /// </summary>
        string fAdresWlascicicela_Ulica;
        [Size(255)]
        public string AdresWlascicicela_Ulica { get => fAdresWlascicicela_Ulica; set => SetPropertyValue(nameof(AdresWlascicicela_Ulica), ref fAdresWlascicicela_Ulica, value); }

        string fAdresWlascicicela_NrDomu;
        [Size(255)]
        public string AdresWlascicicela_NrDomu { get => fAdresWlascicicela_NrDomu; set => SetPropertyValue(nameof(AdresWlascicicela_NrDomu), ref fAdresWlascicicela_NrDomu, value); }

        string fAdresWlascicicela_NrLokalu;
        [Size(255)]
        public string AdresWlascicicela_NrLokalu { get => fAdresWlascicicela_NrLokalu; set => SetPropertyValue(nameof(AdresWlascicicela_NrLokalu), ref fAdresWlascicicela_NrLokalu, value); }

        string fAdresWlascicicela_KodPocztowy;
        [Size(255)]
        public string AdresWlascicicela_KodPocztowy { get => fAdresWlascicicela_KodPocztowy; set => SetPropertyValue(nameof(AdresWlascicicela_KodPocztowy), ref fAdresWlascicicela_KodPocztowy, value); }

        string fAdresWlascicicela_Miasto;
        [Size(255)]
        public string AdresWlascicicela_Miasto { get => fAdresWlascicicela_Miasto; set => SetPropertyValue(nameof(AdresWlascicicela_Miasto), ref fAdresWlascicicela_Miasto, value); }

        string fAdresWlascicicela_Poczta;
        [Size(255)]
        public string AdresWlascicicela_Poczta { get => fAdresWlascicicela_Poczta; set => SetPropertyValue(nameof(AdresWlascicicela_Poczta), ref fAdresWlascicicela_Poczta, value); }

        string fAdresWlascicicela_Gmina;
        [Size(255)]
        public string AdresWlascicicela_Gmina { get => fAdresWlascicicela_Gmina; set => SetPropertyValue(nameof(AdresWlascicicela_Gmina), ref fAdresWlascicicela_Gmina, value); }

        string fAdresWlascicicela_Powiat;
        [Size(255)]
        public string AdresWlascicicela_Powiat { get => fAdresWlascicicela_Powiat; set => SetPropertyValue(nameof(AdresWlascicicela_Powiat), ref fAdresWlascicicela_Powiat, value); }

        string fAdresWlascicicela_Wojewodztwo;
        [Size(255)]
        public string AdresWlascicicela_Wojewodztwo { get => fAdresWlascicicela_Wojewodztwo; set => SetPropertyValue(nameof(AdresWlascicicela_Wojewodztwo), ref fAdresWlascicicela_Wojewodztwo, value); }

        /// <summary>
        /// Held in a 255-character column; nothing here checks its length or letters.
        /// </summary>
        string fAdresWlascicicela_KodKrajuISO;
        [Size(255)]
        public string AdresWlascicicela_KodKrajuISO { get => fAdresWlascicicela_KodKrajuISO; set => SetPropertyValue(nameof(AdresWlascicicela_KodKrajuISO), ref fAdresWlascicicela_KodKrajuISO, value); }

        string fAdresWlascicicela_NrTelefonu;
        [Size(255)]
        public string AdresWlascicicela_NrTelefonu { get => fAdresWlascicicela_NrTelefonu; set => SetPropertyValue(nameof(AdresWlascicicela_NrTelefonu), ref fAdresWlascicicela_NrTelefonu, value); }

        string fDane_MiejsceProwadzenia_Ulica;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_Ulica { get => fDane_MiejsceProwadzenia_Ulica; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_Ulica), ref fDane_MiejsceProwadzenia_Ulica, value); }

        string fDane_MiejsceProwadzenia_NrDomu;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_NrDomu { get => fDane_MiejsceProwadzenia_NrDomu; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_NrDomu), ref fDane_MiejsceProwadzenia_NrDomu, value); }

        string fDane_MiejsceProwadzenia_NrLokalu;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_NrLokalu { get => fDane_MiejsceProwadzenia_NrLokalu; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_NrLokalu), ref fDane_MiejsceProwadzenia_NrLokalu, value); }

        string fDane_MiejsceProwadzenia_KodPocztowy;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_KodPocztowy { get => fDane_MiejsceProwadzenia_KodPocztowy; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_KodPocztowy), ref fDane_MiejsceProwadzenia_KodPocztowy, value); }

        string fDane_MiejsceProwadzenia_Miasto;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_Miasto { get => fDane_MiejsceProwadzenia_Miasto; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_Miasto), ref fDane_MiejsceProwadzenia_Miasto, value); }

        string fDane_MiejsceProwadzenia_Gmina;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_Gmina { get => fDane_MiejsceProwadzenia_Gmina; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_Gmina), ref fDane_MiejsceProwadzenia_Gmina, value); }

        string fDane_MiejsceProwadzenia_Wojewodztwo;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_Wojewodztwo { get => fDane_MiejsceProwadzenia_Wojewodztwo; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_Wojewodztwo), ref fDane_MiejsceProwadzenia_Wojewodztwo, value); }

        string fDane_MiejsceProwadzenia_NrKODZRK;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_NrKODZRK { get => fDane_MiejsceProwadzenia_NrKODZRK; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_NrKODZRK), ref fDane_MiejsceProwadzenia_NrKODZRK, value); }

        string fDane_MiejsceProwadzenia_AdresEmail;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_AdresEmail { get => fDane_MiejsceProwadzenia_AdresEmail; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_AdresEmail), ref fDane_MiejsceProwadzenia_AdresEmail, value); }

        string fDane_MiejsceProwadzenia_TelKontakt;
        [Size(255)]
        public string Dane_MiejsceProwadzenia_TelKontakt { get => fDane_MiejsceProwadzenia_TelKontakt; set => SetPropertyValue(nameof(Dane_MiejsceProwadzenia_TelKontakt), ref fDane_MiejsceProwadzenia_TelKontakt, value); }

        /// <summary>
        /// The first representative's properties are spelled in lower case and the second's in
        /// Pascal case, and each column keeps its property's spelling, so code that names them as
        /// text, such as a criteria string, must use them exactly as written.
        /// </summary>
        string freprezentant_1_imie;
        [Size(255)]
        public string reprezentant_1_imie { get => freprezentant_1_imie; set => SetPropertyValue(nameof(reprezentant_1_imie), ref freprezentant_1_imie, value); }

        string freprezentant_1_nazwisko;
        [Size(255)]
        public string reprezentant_1_nazwisko { get => freprezentant_1_nazwisko; set => SetPropertyValue(nameof(reprezentant_1_nazwisko), ref freprezentant_1_nazwisko, value); }

        string fReprezentant2_Imie;
        [Size(255)]
        public string Reprezentant2_Imie { get => fReprezentant2_Imie; set => SetPropertyValue(nameof(Reprezentant2_Imie), ref fReprezentant2_Imie, value); }

        string fReprezentant2_Nazwisko;
        [Size(255)]
        public string Reprezentant2_Nazwisko { get => fReprezentant2_Nazwisko; set => SetPropertyValue(nameof(Reprezentant2_Nazwisko), ref fReprezentant2_Nazwisko, value); }

        string fReprezentant2_Telefon;
        [Size(255)]
        public string Reprezentant2_Telefon { get => fReprezentant2_Telefon; set => SetPropertyValue(nameof(Reprezentant2_Telefon), ref fReprezentant2_Telefon, value); }

        string fReprezentant2_Email;
        [Size(255)]
        public string Reprezentant2_Email { get => fReprezentant2_Email; set => SetPropertyValue(nameof(Reprezentant2_Email), ref fReprezentant2_Email, value); }

        /// <summary>
        /// Like the tax office, the customs office's code, name and address are three unlinked
        /// columns, and its address is one string rather than split into parts as the other
        /// addresses are.
        /// </summary>
        string fDane_UC_KodUC;
        [Size(255)]
        public string Dane_UC_KodUC { get => fDane_UC_KodUC; set => SetPropertyValue(nameof(Dane_UC_KodUC), ref fDane_UC_KodUC, value); }

        string fDane_UC_NazwaUC;
        [Size(255)]
        public string Dane_UC_NazwaUC { get => fDane_UC_NazwaUC; set => SetPropertyValue(nameof(Dane_UC_NazwaUC), ref fDane_UC_NazwaUC, value); }

        string fDane_UC_AdresUrzedu;
        [Size(255)]
        public string Dane_UC_AdresUrzedu { get => fDane_UC_AdresUrzedu; set => SetPropertyValue(nameof(Dane_UC_AdresUrzedu), ref fDane_UC_AdresUrzedu, value); }

        /// <summary>
        /// Boolean settings are not nullable, so a setting never chosen reads as false and "not
        /// chosen" cannot be stored apart from "no".
        /// </summary>
        bool fWyszukiwanieWgHandlowca;
        public bool WyszukiwanieWgHandlowca { get => fWyszukiwanieWgHandlowca; set => SetPropertyValue(nameof(WyszukiwanieWgHandlowca), ref fWyszukiwanieWgHandlowca, value); }

        bool fDokumenty_KPO_ZeroJakoCenaZrodlowa;
        public bool Dokumenty_KPO_ZeroJakoCenaZrodlowa { get => fDokumenty_KPO_ZeroJakoCenaZrodlowa; set => SetPropertyValue(nameof(Dokumenty_KPO_ZeroJakoCenaZrodlowa), ref fDokumenty_KPO_ZeroJakoCenaZrodlowa, value); }

        bool fadres_do_korespondencji;
        public bool adres_do_korespondencji { get => fadres_do_korespondencji; set => SetPropertyValue(nameof(adres_do_korespondencji), ref fadres_do_korespondencji, value); }

        /// <summary>
        /// The kinds of activity are independent flags: any mix, including all or none, can be
        /// stored, and nothing here requires at least one or rules out a pair.
        /// </summary>
        bool fDane_Odzysk;
        public bool Dane_Odzysk { get => fDane_Odzysk; set => SetPropertyValue(nameof(Dane_Odzysk), ref fDane_Odzysk, value); }

        bool fDane_Zbieranie;
        public bool Dane_Zbieranie { get => fDane_Zbieranie; set => SetPropertyValue(nameof(Dane_Zbieranie), ref fDane_Zbieranie, value); }

        bool fDane_Unieszkodliwianie;
        public bool Dane_Unieszkodliwianie { get => fDane_Unieszkodliwianie; set => SetPropertyValue(nameof(Dane_Unieszkodliwianie), ref fDane_Unieszkodliwianie, value); }

        bool fDane_Wytwarzanie;
        public bool Dane_Wytwarzanie { get => fDane_Wytwarzanie; set => SetPropertyValue(nameof(Dane_Wytwarzanie), ref fDane_Wytwarzanie, value); }

        bool fDane_ZostaniePrecyzumDzial;
        public bool Dane_ZostaniePrecyzumDzial { get => fDane_ZostaniePrecyzumDzial; set => SetPropertyValue(nameof(Dane_ZostaniePrecyzumDzial), ref fDane_ZostaniePrecyzumDzial, value); }

        bool fDane_DzialalnoscFilia;
        public bool Dane_DzialalnoscFilia { get => fDane_DzialalnoscFilia; set => SetPropertyValue(nameof(Dane_DzialalnoscFilia), ref fDane_DzialalnoscFilia, value); }

        /// <summary>
        /// Not nullable, so the field holds DateTime.MinValue until a start date is set, and
        /// readers have to tell that value apart from a real start.
        /// </summary>
        DateTime fDane_DataRozpoczeciaDzialalnosci;
        public DateTime Dane_DataRozpoczeciaDzialalnosci { get => fDane_DataRozpoczeciaDzialalnosci; set => SetPropertyValue(nameof(Dane_DataRozpoczeciaDzialalnosci), ref fDane_DataRozpoczeciaDzialalnosci, value); }

        /// <summary>
        /// Nullable, so null can mark an activity with no end; nothing here checks that an end date
        /// falls after Dane_DataRozpoczeciaDzialalnosci.
        /// </summary>
        DateTime? fDane_DataZakonczeniaDzialalnosci;
        public DateTime? Dane_DataZakonczeniaDzialalnosci { get => fDane_DataZakonczeniaDzialalnosci; set => SetPropertyValue(nameof(Dane_DataZakonczeniaDzialalnosci), ref fDane_DataZakonczeniaDzialalnosci, value); }

        /// <summary>
        /// The logo is kept as raw bytes with no format check, so whoever writes it decides the
        /// image format; the array is null until one is set.
        /// </summary>
        byte[] fDaneFirmy_Logo;
        /// <summary>
        /// Unlimited maps the array to the database's large binary type instead of a sized column,
        /// so big images fit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public byte[] DaneFirmy_Logo { get => fDaneFirmy_Logo; set => SetPropertyValue(nameof(DaneFirmy_Logo), ref fDaneFirmy_Logo, value); }

        /// <summary>Whether the user holds the full right of the number: a permission (Uprawnienia) named by it with a value above 0.</summary>
        public bool UprawnieniePelne(int Numer) => Uprawnienia.Any(u => u.Nazwa == Numer.ToString() && u.WartoscInt > 0);

        /// <summary>
        /// Both decimals start at 0 on a new object; nothing here keeps Rabat within
        /// OpeDopuszczalnyRabat or above zero, so a discount of, say, 15 with an allowed 10 is
        /// stored as given.
        /// </summary>
        decimal fRabat, fOpeDopuszczalnyRabat;
        /// <summary>
        /// Both ints start at 0 on a new object; for TypRabatu that is the first entry of the line
        /// window's list.
        /// </summary>
        int fTypRabatu, fOpeStawka;
        /// <summary>The discount the user's receipt lines start with, and its kind (TypRabatu: the index in the line window's list).</summary>
        public decimal Rabat { get => fRabat; set => SetPropertyValue(nameof(Rabat), ref fRabat, value); }
        public int TypRabatu { get => fTypRabatu; set => SetPropertyValue(nameof(TypRabatu), ref fTypRabatu, value); }
        /// <summary>The highest discount the user may give without a warning.</summary>
        public decimal OpeDopuszczalnyRabat { get => fOpeDopuszczalnyRabat; set => SetPropertyValue(nameof(OpeDopuszczalnyRabat), ref fOpeDopuszczalnyRabat, value); }
        /// <summary>The VAT rate kind the user's receipt lines start with (an item of Paragon.ListaStawek).</summary>
        public int OpeStawka { get => fOpeStawka; set => SetPropertyValue(nameof(OpeStawka), ref fOpeStawka, value); }
    }
}
