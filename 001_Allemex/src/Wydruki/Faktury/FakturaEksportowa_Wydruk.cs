using Allemex.Faktury;

namespace Allemex.Wydruki.Faktury
{
    /// <summary>
    /// The export invoice printout: seller and buyer, currency and rate, the lines and the totals,
    /// filled from the invoice; a duplicate says so.
    /// </summary>
    public class FakturaEksportowa_Wydruk : Wydruk_FakturaEksportowa
    {
        public FakturaEksportowa_Wydruk(object faktura, bool podglad, bool TylkoEksport, bool duplikat)
        {
            string tytul = Faktura_Dane.Tekst(faktura, "TytulDokumentu");
            TytulDokumentu.Text = tytul.Length > 0 ? tytul : "Faktura VAT";
            Faktura_Dane.Wpisz(Numer, faktura, "Numer");
            Faktura_Dane.Wpisz(DataWystawienia, faktura, "DataWystawienia");
            Faktura_Dane.Wpisz(DataSprzedazy, faktura, "DataSprzedazy");
            Faktura_Dane.Wpisz(FormaPlatnosci, faktura, "FormaPlatnosci");
            Faktura_Dane.Wpisz(TerminPlatnosci, faktura, "TerminPlatnosci");
            Faktura_Dane.Wpisz(Waluta, faktura, "Waluta");
            Faktura_Dane.Wpisz(Kurs, faktura, "Waluta_Kurs");
            Faktura_Dane.Wpisz(NazwaBanku, faktura, "NazwaBanku");
            Faktura_Dane.Wpisz(NumerKonta, faktura, "NumerRachunku");
            Faktura_Dane.Wpisz(Wystawiajacy, faktura, "Wystawil");
            Faktura_Dane.Wpisz(Nabywca_Nazwa, faktura, "Nabywca.Nazwa");
            Faktura_Dane.Wpisz(Nabywca_Adres, faktura, "Nabywca.PelnaUlica");
            Faktura_Dane.Wpisz(Nabywca_NIP, faktura, "Nabywca.NIP");
            Faktura_Dane.Wpisz(RazemWartoscNetto, faktura, "RazemNetto");
            Faktura_Dane.Wpisz(RazemWartoscVAT, faktura, "RazemVAT");
            Faktura_Dane.Wpisz(RazemWartoscBrutto, faktura, "RazemBrutto");
            Faktura_Dane.Wpisz(KwotaDoZaplaty, faktura, "RazemBrutto");
            Faktura_Dane.Wpisz(WartoscSprzedazy_PLN, faktura, "WartoscBrutto_PLN");
            Faktura_Dane.Pozycje(TabelaPozycji, faktura, "Lp", "NazwaTowaru", "Towar", "Ilosc", "JM", "CenaNetto", "WartoscNetto", "NazwaStawkiVat", "WartoscVAT", "WartoscBrutto");
            Duplikat.Visible = duplikat;
            DataDuplikatu.Visible = duplikat;
            if (duplikat) DataDuplikatu.Text = System.DateTime.Today.ToString("dd.MM.yyyy");
            Faktura_Dane.Pokaz(this, podglad, TylkoEksport);
        }
    }
}
