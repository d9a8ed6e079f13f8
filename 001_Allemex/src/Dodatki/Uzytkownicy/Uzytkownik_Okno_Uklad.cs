/*
 * Builds the operator window from one table of tabs, rows and editors that drives both the layout
 * and the display of a user. Each row entry holds a caption, an editor and the name of the
 * Uzytkownik property that editor shows. UlozKontrolki names the editors after their fields,
 * places the table in a tabbed layout and puts OK and Anuluj below it. PokazUzytkownika reads each
 * named property by reflection into its editor, by the editor's kind, and skips entries with no
 * property name. Because check boxes take their property name from their Name, UlozKontrolki must
 * run before PokazUzytkownika. ZapiszLogowanie compares the password with its confirmation before
 * copying the login fields into the user.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Allemex.Dodatki.Uzytkownicy
{
    /// <summary>
    /// The user window's layout and the editors showing the user: the editors its OK writes placed
    /// in tabs of layoutControl1 (the account and its defaults, the document series, the document
    /// and module locks, the company data, BDO, e-mail, the stamp and logo) with their captions,
    /// each editor showing what OK stores from it, and the log-in name and password stored on OK.
    /// </summary>
    public partial class Uzytkownik_Okno
    {
        /// <summary>The editors of each tab: a row a line, (caption, editor, the user's property it shows; null where LadujDane shows it).</summary>
        (string Zakladka, (string Tytul, Control Pole, string Wlasciwosc)[][] Wiersze)[] Zakladki()
        {
            (string, Control, string) P(string Tytul, Control Pole, string Wlasciwosc = null) => (Tytul, Pole, Wlasciwosc);
            (string, Control, string) Z(CheckEdit Pole, string Tytul, string Wlasciwosc = null) { Pole.Properties.Caption = Tytul; return ("", Pole, Wlasciwosc ?? Pole.Name); }
            // Rows run top to bottom, and their editors left to right. Both Haslo and
            // Haslo_Potwierdzenie name the Haslo property, so each shows the stored password. When
            // Z gets no property name it uses the check box's own Name, so NieAktywny shows the
            // property called NieAktywny; if that Name were still empty, the lookup would find no
            // property. Entries built with P and no name, such as the default cash desk,
            // warehouse, branch, document series, token list, buttons and links, are placed in the
            // layout but not filled by PokazUzytkownika. Each call to Z also rewrites its check
            // box's caption.
            return new[] {
                ("Operator", new[] {
                    new[] { P("Nazwa (login):", Nazwa, nameof(Uzytkownik.Nazwa)), P("Pełna nazwa:", PelnaNazwa, nameof(Uzytkownik.PelnaNazwa)) },
                    new[] { P("Hasło:", Haslo, nameof(Uzytkownik.Haslo)), P("Potwierdzenie hasła:", Haslo_Potwierdzenie, nameof(Uzytkownik.Haslo)) },
                    new[] { P("Adres e-mail:", Kontakt_AdresEmail, nameof(Uzytkownik.Kontakt_AdresEmail)), P("Telefon:", NumerTelefonu, nameof(Uzytkownik.Kontakt_NumerTelefonu)) },
                    new[] { Z(NieAktywny, "Nieaktywny"), Z(Domyslne, "Domyślny"), Z(Handlowiec, "Wyszukiwanie według handlowca", nameof(Uzytkownik.WyszukiwanieWgHandlowca)) },
                    new[] { P("Domyślna kasa:", Uzytkownik_DomyslnaKasa), P("", Link_Kasa_UsunPowiazanie) },
                    new[] { P("Domyślny magazyn:", Uzytkownik_DomyslnyMagazyn), P("", Link_Magazyn_UsunPowiazanie) },
                    new[] { P("Magazyn części:", Uzytkownik_MagazynCzesci), P("", Uzytkownik_MagazynCzesci_Usun) },
                    new[] { P("Oddział:", DomyslnyOddzial), P("", Link_Oddzial_UsunPowiazanie) },
                    new[] { Z(TylkoWlasnyMagazyn, "Tylko własny magazyn"), Z(Ustawienia_ZablokujPodgladMagazynu, "Zablokuj podgląd magazynu") } }),
                ("Serie dokumentów", new[] {
                    new[] { P("PZ sprzęt:", Dokumenty_PZSprzet_Seria), P("Faktury VAT:", Dokumenty_FVAT_Seria) },
                    new[] { P("KPO:", Dokumenty_KPO_Seria), P("PWO:", Dokumenty_PWO_Seria) },
                    new[] { P("KEO:", Dokumenty_KEO_Seria), P("", Dokumenty_KEO_Seria_UsunPowiazanie) },
                    new[] { P("PZ odpady:", Dokumenty_PZOdpady_Seria), P("WZ odpady:", Dokumenty_WZOdpady_Seria) },
                    new[] { P("FPOM:", Dokumenty_FPOM_Seria), P("UKS:", Dokumenty_UKS_Seria) } }),
                ("Dokumenty", new[] {
                    new[] { Z(Dokumenty_KPO_BlokujZmianeTypu, "KPO: blokuj zmianę typu"), Z(Dokumenty_KPO_DrukujKosztMagazynowy, "KPO: drukuj koszt magazynowy") },
                    new[] { Z(Dokumenty_KPO_ZeroJakoCenaZrodlowa, "KPO: zero jako cena źródłowa"), Z(Dokumenty_KPO_BezWartosci, "KPO: bez wartości") },
                    new[] { Z(Dokumenty_KPO_TylkoOdczyt, "KPO: tylko odczyt"), Z(Dokumenty_PDS_BlokujIlosci, "PDS: blokuj ilości") },
                    new[] { Z(Dokumenty_PZOdpady_BlokujDostep, "PZ odpady: blokuj dostęp"), Z(Dokumenty_PZOdpady_BlokujPodgladWydruku, "PZ odpady: blokuj podgląd wydruku") },
                    new[] { Z(Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta, "PZ odpady: blokuj zmianę ceny kontrahenta"), Z(Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen, "PZ odpady: blokuj zmianę zanieczyszczeń") },
                    new[] { Z(Dokumenty_WZOdpady_BlokujDostep, "WZ odpady: blokuj dostęp"), Z(Dokumenty_WZOdpady_BlokujMenuListy, "WZ odpady: blokuj menu listy") },
                    new[] { Z(Dokumenty_Inwentaryzacja_BlokujDostep, "Inwentaryzacja: blokuj dostęp"), Z(Dokumenty_BOOdpady_BlokujDostep, "BO odpady: blokuj dostęp") },
                    new[] { Z(Dokumenty_PW_BlokujDostep, "PW: blokuj dostęp"), Z(Dokumenty_RW_BlokujDostep, "RW: blokuj dostęp") },
                    new[] { Z(Dokumenty_DW_BlokujDostep, "DW: blokuj dostęp"), Z(Dokumenty_FPOM_BlokujDostep, "FPOM: blokuj dostęp") },
                    new[] { Z(Dokumenty_UKS_BlokujDostep, "UKS: blokuj dostęp"), Z(Dokumenty_Zalacznik7_BlokujDostep, "Załącznik 7: blokuj dostęp") },
                    new[] { Z(Dokumenty_PMMOdpady_BlokujDostep, "PMM odpady: blokuj dostęp"), Z(Dokumenty_PMMOdpady_TylkoOdczyt, "PMM odpady: tylko odczyt") },
                    new[] { Z(Dokumenty_KwitWagowy_BlokujDostep, "Kwit wagowy: blokuj dostęp"), Z(Dokumenty_KwitWagowy_BlokujNowe, "Kwit wagowy: blokuj nowe") },
                    new[] { Z(Dokumenty_KwitWagowy_BlokujZmianeIlosci, "Kwit wagowy: blokuj zmianę ilości"), Z(Dokumenty_KwitWagowy_BlokujZmianeCen, "Kwit wagowy: blokuj zmianę cen") },
                    new[] { Z(Dokumenty_KwitWagowy_BlokujZmianeKodow, "Kwit wagowy: blokuj zmianę kodów"), Z(Dokumenty_KwitWagowy_BlokujRozwazanie, "Kwit wagowy: blokuj rozważanie") },
                    new[] { Z(Dokumenty_KwitWagowy_BlokujTyp, "Kwit wagowy: blokuj typ"), Z(Dokumenty_KwitWagowy_BlokujWysylanie, "Kwit wagowy: blokuj wysyłanie") },
                    new[] { Z(Dokumenty_KwitWagowy_ZerujIlosci, "Kwit wagowy: zeruj ilości"), Z(Dokumenty_KwitWagowy_BlokujModyfikacje, "Kwit wagowy: blokuj modyfikację") },
                    new[] { Z(Dokumenty_ParagonFiskalny_BlokujModyfikacje, "Paragon: blokuj modyfikację"), Z(Dokumenty_ParagonFiskalny_BlokujPonownyWydruk, "Paragon: blokuj ponowny wydruk") },
                    new[] { Z(Dokumenty_PrzyjeciePojazdu_TylkoOdczyt, "Przyjęcie pojazdu: tylko odczyt"), Z(Dokumenty_DemontazPojazdu_TylkoOdczyt, "Demontaż pojazdu: tylko odczyt") },
                    new[] { Z(Dokumenty_Faktura_BlokujUsuwanie, "Faktury: blokuj usuwanie"), Z(Dokumenty_Faktura_ZmianaWystawiajacego, "Faktury: zmiana wystawiającego") },
                    new[] { Z(Dokumenty_BlokujZmianeCen, "Blokuj zmianę cen"), Z(Dokumenty_BlokujZmianeDaty, "Blokuj zmianę daty") },
                    new[] { Z(Dokumenty_Blokuj_SkutekMagazynowy, "Blokuj skutek magazynowy"), Z(Dokumenty_Modyfikacja_TylkoWlasne, "Modyfikacja tylko własnych") },
                    new[] { Z(Kasa_Dokumenty_BlokujModyfikacje, "Kasa: blokuj modyfikację"), Z(Kasa_Dokumenty_BlokujUsuwanie, "Kasa: blokuj usuwanie") },
                    new[] { Z(Towar_Blokuj_DodawanieTowaru, "Towary: blokuj dodawanie"), Z(Towar_Blokuj_UsuwanieTowaru, "Towary: blokuj usuwanie") },
                    new[] { Z(Towar_Blokuj_ModyfikacjaTowaru_Nazwa, "Towary: blokuj zmianę nazwy"), Z(Towar_Blokuj_ModyfikacjaTowaru_Ceny, "Towary: blokuj zmianę cen") } }),
                ("Uprawnienia", new[] {
                    new[] { Z(Dostep_TylkoOdczyt, "Dostęp tylko do odczytu"), Z(Uprawnienia_BlokujUstawienia, "Zablokuj ustawienia") },
                    new[] { Z(Uprawnienia_ZablokujSlowniki, "Zablokuj słowniki"), Z(Uprawnienia_ZablokujRaporty, "Zablokuj raporty") },
                    new[] { Z(Uprawnienia_ZablokujCRM, "Zablokuj CRM"), Z(Uprawnienia_ZablokujNaliczanieOplat, "Zablokuj naliczanie opłat") },
                    new[] { Z(Uprawnienia_ZablokujKPO, "Zablokuj KPO"), Z(Uprawnienia_ZablokujKPO_Eksport, "Zablokuj eksport KPO") },
                    new[] { Z(Uprawnienia_ZablokujKEO, "Zablokuj KEO"), Z(Uprawnienia_ZablokujKEZSEiE, "Zablokuj KEZSEiE") },
                    new[] { Z(Uprawnienia_ZablokujPWO, "Zablokuj PWO"), Z(Uprawnienia_ZablokujPPOF, "Zablokuj PPOF") },
                    new[] { Z(Uprawnienia_ZablokujDZP, "Zablokuj DZP"), Z(Uprawnienia_ZablokujWKPO_Sprzet, "Zablokuj WKPO sprzęt") },
                    new[] { Z(Uprawnienia_ZablokujPrzetwarzanieOdpadow, "Zablokuj przetwarzanie odpadów"), Z(Uprawnienia_ZablokujPrzetwarzanieSprzetu, "Zablokuj przetwarzanie sprzętu") },
                    new[] { Z(Uprawnienia_ZablokujMagazyn, "Zablokuj magazyn"), Z(Uprawnienia_ZablokujMagazyn_Ceny, "Zablokuj ceny magazynu") },
                    new[] { Z(Uprawnienia_ZablokujFaktury, "Zablokuj faktury"), Z(Uprawnienia_ZablokujFaktury_VAT, "Zablokuj faktury VAT") },
                    new[] { Z(Uprawnienia_ZablokujFaktury_Wewnetrzne, "Zablokuj faktury wewnętrzne"), Z(Uprawnienia_ZablokujFaktury_WE, "Zablokuj faktury WE") },
                    new[] { Z(Uprawnienia_ZablokujFaktury_Korygujace, "Zablokuj faktury korygujące"), Z(Uprawnienia_ZablokujFaktury_Zakup, "Zablokuj faktury zakupu") },
                    new[] { Z(Uprawnienia_Stacja_ZPR_ZablokujDostep, "Zablokuj ZPR"), Z(Uprawnienia_PPS_ZablokujDostep, "Zablokuj PPS") },
                    new[] { Z(Uprawnienia_Zablokuj_DemontazPojazdow, "Zablokuj demontaż pojazdów"), Z(Uprawnienia_Zablokuj_KEP, "Zablokuj KEP") },
                    new[] { Z(Uprawnienia_MagazynPojazdow_ZablokujWartosci, "Magazyn pojazdów: zablokuj wartości"), Z(Uprawnienia_DemontazPojazdow_ZablokujWartosci, "Demontaż pojazdów: zablokuj wartości") },
                    new[] { Z(Uprawnienia_BlokujKontrahentow, "Blokuj kontrahentów"), Z(Uprawnienia_BlokujSprawozdania, "Blokuj sprawozdania") },
                    new[] { Z(Uprawnienia_BlokujUsuwanieDokumentow, "Blokuj usuwanie dokumentów"), Z(Uprawnienia_BlokujSprzedaz_BS, "Blokuj sprzedaż BS") },
                    new[] { Z(Kontrahenci_BlokujUsuwanie, "Kontrahenci: blokuj usuwanie"), Z(Kontrahenci_BlokujModyfikacje, "Kontrahenci: blokuj modyfikację") },
                    new[] { Z(Kontrahenci_BlokujModyfikacje_TylkoGlowne, "Kontrahenci: blokuj modyfikację tylko głównych"), Z(Uprawnienia_GeneratorRaportow, "Generator raportów") },
                    new[] { Z(Uprawnienia_ProtokolProdukcji_WersjaPelna, "Protokół produkcji: wersja pełna"), Z(Uprawnienia_ProtokolPrzerobu_Dodawanie, "Protokół przerobu: dodawanie") } }),
                ("Dane firmy", new[] {
                    new[] { P("Nazwa firmy:", nazwa1, nameof(Uzytkownik.DaneFirmy_Nazwa)), P("Rodzaj podmiotu:", RodzajPodmiotu, nameof(Uzytkownik.Dane_Podatnik_RodzajPodmiotu)) },
                    new[] { P("Nazwa skrócona:", pcc3_skrocona_nazwa, nameof(Uzytkownik.Dane_Podatnik_SkroconaNazwa)), P("Nazwa pełna:", pcc3_pelna_nazwa, nameof(Uzytkownik.Dane_Podatnik_PelnaNazwa)) },
                    new[] { P("NIP:", nip, nameof(Uzytkownik.Dane_Podatnik_NIP)), P("REGON:", regon, nameof(Uzytkownik.Dane_Podatnik_REGON)), P("Numer rejestrowy:", NumerRejestrowy, nameof(Uzytkownik.NumerRejestrowy)) },
                    new[] { P("Typ firmy:", typ_firmy, nameof(Uzytkownik.Dane_Podatnik_TypFirmy)), P("Rozpoczęcie działalności:", DataRozpoczecia, nameof(Uzytkownik.Dane_DataRozpoczeciaDzialalnosci)), P("Zakończenie działalności:", DataZakonczenia, nameof(Uzytkownik.Dane_DataZakonczeniaDzialalnosci)) },
                    new[] { P("Siedziba - ulica:", AdresSiedziby_Ulica, nameof(Uzytkownik.Dane_Podatnik_Ulica)), P("Nr domu:", AdresSiedziby_NrDomu, nameof(Uzytkownik.Dane_Podatnik_NrDomu)), P("Nr lokalu:", AdresSiedziby_NrLokalu, nameof(Uzytkownik.Dane_Podatnik_NrLokalu)) },
                    new[] { P("Kod pocztowy:", AdresSiedziby_KodPocztowy, nameof(Uzytkownik.Dane_Podatnik_KodPocztowy)), P("Miejscowość:", AdresSiedziby_Miasto, nameof(Uzytkownik.Dane_Podatnik_Miasto)), P("Poczta:", AdresSiedziby_Poczta, nameof(Uzytkownik.Dane_Podatnik_Poczta)) },
                    new[] { P("Gmina:", AdresSiedziby_Gmina, nameof(Uzytkownik.Dane_Podatnik_Gmina)), P("Powiat:", AdresSiedziby_Powiat, nameof(Uzytkownik.Dane_Podatnik_Powiat)), P("Województwo:", AdresSiedziby_Wojewodztwo, nameof(Uzytkownik.Dane_Podatnik_Wojewodztwo)) },
                    new[] { P("Adres właściciela - ulica:", AdresZamieszkania_Ulica, nameof(Uzytkownik.AdresWlascicicela_Ulica)), P("Nr domu:", AdresZamieszkania_NrDomu, nameof(Uzytkownik.AdresWlascicicela_NrDomu)), P("Nr lokalu:", AdresZamieszkania_NrLokalu, nameof(Uzytkownik.AdresWlascicicela_NrLokalu)) },
                    new[] { P("Kod pocztowy:", AdresZamieszkania_KodPocztowy, nameof(Uzytkownik.AdresWlascicicela_KodPocztowy)), P("Miejscowość:", AdresZamieszkania_Miasto, nameof(Uzytkownik.AdresWlascicicela_Miasto)), P("Poczta:", AdresZamieszkania_Poczta, nameof(Uzytkownik.AdresWlascicicela_Poczta)) },
                    new[] { P("Gmina:", AdresZamieszkania_Gmina, nameof(Uzytkownik.AdresWlascicicela_Gmina)), P("Powiat:", AdresZamieszkania_Powiat, nameof(Uzytkownik.AdresWlascicicela_Powiat)), P("Województwo:", AdresZamieszkania_Wojewodztwo, nameof(Uzytkownik.AdresWlascicicela_Wojewodztwo)), P("Kod kraju:", KodKraju, nameof(Uzytkownik.AdresWlascicicela_KodKrajuISO)) },
                    new[] { P("Miejsce prowadzenia - ulica:", MiejsceProwadzenia_Ulica, nameof(Uzytkownik.Dane_MiejsceProwadzenia_Ulica)), P("Nr domu:", MiejsceProwadzenia_NrDomu, nameof(Uzytkownik.Dane_MiejsceProwadzenia_NrDomu)), P("Nr lokalu:", MiejsceProwadzenia_NrLokalu, nameof(Uzytkownik.Dane_MiejsceProwadzenia_NrLokalu)) },
                    new[] { P("Kod pocztowy:", MiejsceProwadzenia_KodPocztowy, nameof(Uzytkownik.Dane_MiejsceProwadzenia_KodPocztowy)), P("Miejscowość:", MiejsceProwadzenia_Miasto, nameof(Uzytkownik.Dane_MiejsceProwadzenia_Miasto)), P("Gmina:", MiejsceProwadzenia_Gmina, nameof(Uzytkownik.Dane_MiejsceProwadzenia_Gmina)), P("Województwo:", MiejsceProwadzenia_Wojewodztwo, nameof(Uzytkownik.Dane_MiejsceProwadzenia_Wojewodztwo)) },
                    new[] { P("Nr KOD ZRK:", miejsce_prowadzenia, nameof(Uzytkownik.Dane_MiejsceProwadzenia_NrKODZRK)), P("E-mail:", MiejsceProwadzenia_AdresEmail, nameof(Uzytkownik.Dane_MiejsceProwadzenia_AdresEmail)), P("Telefon:", telefon, nameof(Uzytkownik.Dane_MiejsceProwadzenia_TelKontakt)) },
                    new[] { Z(odzysk, "Odzysk", nameof(Uzytkownik.Dane_Odzysk)), Z(zbieranie, "Zbieranie", nameof(Uzytkownik.Dane_Zbieranie)), Z(unieszkodliwianie, "Unieszkodliwianie", nameof(Uzytkownik.Dane_Unieszkodliwianie)), Z(wytwarzanie, "Wytwarzanie", nameof(Uzytkownik.Dane_Wytwarzanie)), Z(FirmaUslugowa, "Firma usługowa", nameof(Uzytkownik.Dane_ZostaniePrecyzumDzial)) },
                    new[] { P("Reprezentant - imię:", reprezent_1_imie, nameof(Uzytkownik.reprezentant_1_imie)), P("Nazwisko:", reprezent_1_nazwisko, nameof(Uzytkownik.reprezentant_1_nazwisko)) },
                    new[] { P("Reprezentant 2 - imię:", Reprezentant2_Imie, nameof(Uzytkownik.Reprezentant2_Imie)), P("Nazwisko:", Reprezentant2_Nazwisko, nameof(Uzytkownik.Reprezentant2_Nazwisko)), P("Telefon:", Reprezentant2_Telefon, nameof(Uzytkownik.Reprezentant2_Telefon)), P("E-mail:", Reprezentant2_Email, nameof(Uzytkownik.Reprezentant2_Email)) },
                    new[] { P("Urząd celny - kod:", UrzadCelny_Kod, nameof(Uzytkownik.Dane_UC_KodUC)), P("Nazwa:", UrzadCelny_Nazwa, nameof(Uzytkownik.Dane_UC_NazwaUC)), P("Adres:", UrzadCelny_Adres, nameof(Uzytkownik.Dane_UC_AdresUrzedu)) },
                    new[] { P("Urząd skarbowy - kod:", UrzadSkarbowy_Kod, nameof(Uzytkownik.DaneFirmy_KodUrzeduSkarbowego)), P("Nazwa:", UrzadSkarbowy, nameof(Uzytkownik.DaneFirmy_UrzadSkarbowy)) } }),
                ("BDO", new[] {
                    new[] { Z(BDO_KontoTestowe, "Konto testowe"), P("Numer rejestrowy BDO:", NumerRejestrowy_BDO, nameof(Uzytkownik.BDO_NumerRejestrowy)) },
                    new[] { P("Nazwa użytkownika:", BDO_NazwaUzytkownika, nameof(Uzytkownik.BDO_NazwaUzytkownika)), P("Hasło:", BDO_Haslo, nameof(Uzytkownik.BDO_Haslo)) },
                    new[] { P("UUID firmy:", BDO_Firma_UUID, nameof(Uzytkownik.BDO_Firma_UUID)) },
                    new[] { P("Tokeny BDO:", TokenyBDO_Lista), P("", Przycisk_Powiaz), P("", TokenyBDO_Wyczysc) } }),
                ("E-mail", new[] {
                    new[] { P("Adres e-mail:", Ustawienia_Email_AdresEmail, nameof(Uzytkownik.Ustawienia_Email_AdresEmail)), P("Nazwa wyświetlana:", Ustawienia_Email_NazwaWyswietlana, nameof(Uzytkownik.Ustawienia_Email_NazwaWyswietlana)) },
                    new[] { P("Serwer SMTP:", Ustawienia_Email_SerwerSMTP, nameof(Uzytkownik.Ustawienia_Email_SerwerSMTP)), P("Port:", Ustawienia_Email_Port, nameof(Uzytkownik.Ustawienia_Email_Port)), P("Hasło:", Ustawienia_Email_Haslo, nameof(Uzytkownik.Ustawienia_Email_Haslo)) },
                    new[] { P("", Przycisk_Email_Testuj) },
                    new[] { P("Podpis:", Ustawienia_Email_Podpis, nameof(Uzytkownik.Ustawienia_Email_Podpis)) } }),
                ("Pieczątka i logo", new[] {
                    new[] { P("Pieczątka:", pctPieczatka, nameof(Uzytkownik.Pieczatka)), P("", pctPieczatka_Przegladaj) },
                    new[] { P("Logo:", PodgladLoga, nameof(Uzytkownik.DaneFirmy_Logo)) } }) };
        }

        /// <summary>Names the editors after their fields, places them in the tabs (each row's editors side by side), the buttons below, and gives the captions and the title.</summary>
        void UlozKontrolki()
        {
            // Fields are read from Uzytkownik_Okno itself (instance, non-public), so this works
            // for a derived window such as Uzytkownik_Edytor too. Each Control field whose Name is
            // empty gets the field's name. Z relies on this for check boxes listed without a
            // property name, because their Name is what PokazUzytkownika looks up.
            foreach (var pole in typeof(Uzytkownik_Okno).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => typeof(Control).IsAssignableFrom(f.FieldType)))
                if (pole.GetValue(this) is Control kontrolka && string.IsNullOrEmpty(kontrolka.Name)) kontrolka.Name = pole.Name;
            // Each pair sets one control's Text. The repeated "Usuń powiązanie" goes to the link
            // placed beside each linked setting.
            foreach (var (kontrolka, tekst) in new (Control, string)[] {
                (PrzyciskOK, "OK"), (PrzyciskAnuluj, "Anuluj"), (pctPieczatka_Przegladaj, "Przeglądaj..."), (Link_Kasa_UsunPowiazanie, "Usuń powiązanie"),
                (Link_Magazyn_UsunPowiazanie, "Usuń powiązanie"), (Uzytkownik_MagazynCzesci_Usun, "Usuń powiązanie"), (Link_Oddzial_UsunPowiazanie, "Usuń powiązanie"),
                (Dokumenty_KEO_Seria_UsunPowiazanie, "Usuń powiązanie"), (Przycisk_Email_Testuj, "Testuj"), (Przycisk_Powiaz, "Powiąż"), (TokenyBDO_Wyczysc, "Wyczyść") })
                kontrolka.Text = tekst;
            // The operator's stored tokens: place of business, expiry and status.
            foreach (var (kolumna, pole, tytul) in new[] { (gridColumn1, nameof(Uzytkownik_TokenBDO.MiejsceDzialalanosci_Nazwa), "Miejsce działalności"), (gridColumn2, nameof(Uzytkownik_TokenBDO.BDO_TokenDostepowy_DataWaznosci), "Ważny do"), (gridColumn3, nameof(Uzytkownik_TokenBDO.BDO_TokenDostepowy_Info), "Status") })
            { kolumna.FieldName = pole; kolumna.Caption = tytul; kolumna.Visible = true; }
            // A control's height decides its layout item's height, which is the height plus 4, so
            // the token list at 150 gets an item 154 high.
            TokenyBDO_Lista.Height = 150;
            // The chained assignment gives all four password editors the same masking character.
            Haslo.Properties.PasswordChar = Haslo_Potwierdzenie.Properties.PasswordChar = BDO_Haslo.Properties.PasswordChar = Ustawienia_Email_Haslo.Properties.PasswordChar = '*';
            // The multi-line editors get 60 and the two pictures 120, so their rows come out 64
            // and 124 high.
            nazwa1.Height = miejsce_prowadzenia.Height = Ustawienia_Email_Podpis.Height = 60;
            pctPieczatka.Height = PodgladLoga.Height = 120;
            // One tabbed group inside the root group holds a page per entry of Zakladki; the
            // bottom button group is added after it.
            var Karty = layoutControlGroup1.AddTabbedGroup();
            // Each Zakladki call builds fresh arrays over the same fields, so the entries placed
            // here match the ones PokazUzytkownika reads later; this call also sets the check-box
            // captions.
            foreach (var (zakladka, wiersze) in Zakladki())
            {
                // Each tab page is titled with its entry's first text, for example "Operator" or
                // "BDO".
                var grupa = Karty.AddTabPage(zakladka);
                // y counts rows, not pixels: it rises by one per row, while x restarts at zero for
                // each row.
                int y = 0;
                foreach (var wiersz in wiersze)
                {
                    int x = 0;
                    // The property name is not needed for placing an editor, so it is discarded
                    // here.
                    foreach (var (tytul, kontrolka, _) in wiersz)
                    {
                        // The editor joins layoutControl1's controls before the layout item that
                        // hosts it is created.
                        layoutControl1.Controls.Add(kontrolka);
                        var element = grupa.AddItem(tytul, kontrolka);
                        // An empty caption hides the item's text, so buttons, links and check
                        // boxes stand without a label; Z has already put each check box's text on
                        // the box itself.
                        element.TextVisible = tytul.Length > 0;
                        element.Location = new Point(x, y);
                        // Links and buttons take a width of 150 and every other editor 300, and x
                        // advances by that width. For a row of an editor and a button, the editor
                        // sits at x 0 and the button at x 300; the next row starts again at 0.
                        element.Size = new Size(kontrolka is HyperLinkEdit || kontrolka is SimpleButton ? 150 : 300, kontrolka.Height + 4);
                        x += element.Width;
                    }
                    y++;
                }
            }
            // A borderless group below the tabs holds the window's buttons.
            var Dolne = layoutControlGroup1.AddGroup();
            Dolne.GroupBordersVisible = false;
            int X = 0;
            // The empty Label is 600 wide and pushes the buttons to the right: OK lands at x 600
            // and Anuluj at 720, each 120 wide and 30 high.
            foreach (Control przycisk in new Control[] { new Label(), PrzyciskOK, PrzyciskAnuluj })
            {
                layoutControl1.Controls.Add(przycisk);
                var element = Dolne.AddItem("", przycisk);
                element.TextVisible = false;
                element.Location = new Point(X, 0);
                element.Size = new Size(przycisk is Label ? 600 : 120, 30);
                X += element.Width;
            }
            // OK leaves the window open while the password and its confirmation differ (under Mono the button's DialogResult closes the window though its Click resets it).
            FormClosing += (s, e) => e.Cancel |= DialogResult == DialogResult.OK && Haslo.Text != Haslo_Potwierdzenie.Text;
            // This size, centring on the owner and the plain "Operator" title apply until
            // PokazUzytkownika adds the user's name to the title.
            ClientSize = new Size(980, 680);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Operator";
        }

        /// <summary>
        /// The editors show the user: each editor of the tabs the property OK stores from it, the
        /// provinces listed in the province fields, the dates (none where unset), the stamp and logo
        /// images; the title names the user.
        /// </summary>
        void PokazUzytkownika()
        {
            // UtworzWojewodztwa runs before GenerujNazwy reads the province names through Sesja.
            Slowniki.Wojewodztwo.UtworzWojewodztwa();
            var Wojewodztwa = Slowniki.Wojewodztwo.GenerujNazwy(Sesja);
            // The three province lists are filled only while they are empty, so showing a user
            // again does not add the names twice.
            foreach (var lista in new[] { AdresSiedziby_Wojewodztwo, AdresZamieszkania_Wojewodztwo, MiejsceProwadzenia_Wojewodztwo })
                if (lista.Properties.Items.Count == 0) lista.Properties.Items.AddRange(Wojewodztwa.ToArray());
            // Walks the same table that laid out the window, editor by editor across all tabs.
            foreach (var (_, Wiersze) in Zakladki())
                foreach (var (_, pole, wlasciwosc) in Wiersze.SelectMany(w => w))
                {
                    // Entries without a property name are left untouched. BDO_KontoTestowe is
                    // skipped as well, even though its Z entry gives it its own Name as a property
                    // name.
                    if (wlasciwosc == null || pole == BDO_KontoTestowe) continue;
                    // Every property name in the table must be a public property of Uzytkownik,
                    // because the lookup result is used without a check.
                    object wartosc = typeof(Uzytkownik).GetProperty(wlasciwosc).GetValue(xModel);
                    // A check box is ticked only for a boolean true; null or a non-boolean value
                    // leaves it clear. In the branches that follow, a missing or empty byte array
                    // clears the picture, and DateTime.MinValue counts as no date and empties the
                    // date editor. A null number shows 0. Any other editor except a combo box gets
                    // the value as text, and a non-string value shows as empty text.
                    if (pole is CheckEdit zgoda) zgoda.Checked = wartosc as bool? == true;
                    else if (pole is PictureEdit obraz) obraz.Image = wartosc is byte[] bajty && bajty.Length > 0 ? Image.FromStream(new MemoryStream(bajty)) : null;
                    else if (pole is DateEdit data) data.EditValue = wartosc is DateTime d && d != DateTime.MinValue ? (object)d : null;
                    else if (pole is SpinEdit liczba) liczba.Value = Convert.ToDecimal(wartosc ?? 0);
                    else if (pole is ComboBoxEdit lista && !string.IsNullOrEmpty(wartosc as string))
                    {
                        // A stored text the list does not offer is added first, so it can still be
                        // selected; an empty value leaves the combo box as it was.
                        if (!lista.Properties.Items.Contains(wartosc)) lista.Properties.Items.Add(wartosc);
                        lista.SelectedItem = wartosc;
                    }
                    else if (!(pole is ComboBoxEdit)) pole.Text = wartosc as string ?? "";
                }
            // A user without a log-in name keeps the title "Operator"; for the log-in name admin
            // the title becomes "Operator: admin".
            if (!string.IsNullOrEmpty(xModel.Nazwa)) Text = "Operator: " + xModel.Nazwa;
        }

        /// <summary>
        /// Stores the log-in name, the full name and the password; the password and its
        /// confirmation are compared first, and when they differ the window says so and stays open.
        /// </summary>
        bool ZapiszLogowanie()
        {
            // String inequality is ordinal and case-sensitive, so "abc" and "abc " count as
            // different and block the save.
            if (Haslo.Text != Haslo_Potwierdzenie.Text)
            {
                XtraMessageBox.Show("Hasło i jego potwierdzenie różnią się.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // None overrides the OK button's result so the form stays open; the FormClosing
                // handler set in UlozKontrolki also cancels the close while the two texts differ.
                DialogResult = DialogResult.None;
                // Returns before any field of the user is written.
                return false;
            }
            // Only the log-in name, full name and password are written here; the editors on the
            // other tabs are not read by this method.
            xModel.Nazwa = Nazwa.Text;
            xModel.PelnaNazwa = PelnaNazwa.Text;
            xModel.Haslo = Haslo.Text;
            return true;
        }
    }
}
