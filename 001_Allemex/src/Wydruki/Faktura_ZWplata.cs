using Allemex.Faktury;

namespace Allemex.Wydruki
{
    /// <summary>
    /// The invoice with a transfer slip under it, filled from the invoice; the slip goes out only
    /// when the whole printout (PodzialWydruku.All) is asked for.
    /// </summary>
    public class Faktura_ZWplata : WydrukFVAT_Wplaty
    {
        /// <summary>Settings of this printout; none are read yet beyond the defaults.</summary>
        public class Config
        {
        }

        public PodzialWydruku Podzial { get; private set; }

        public Faktura_ZWplata(object faktura, Config config, PodzialWydruku podzial, bool podglad)
        {
            Podzial = podzial;
            string tytul = Faktura_Dane.Tekst(faktura, "TytulDokumentu");
            TytulDokumentu.Text = tytul.Length > 0 ? tytul : "Faktura VAT";
            Faktura_Dane.Wpisz(Numer, faktura, "Numer");
            Faktura_Dane.Wpisz(DataWystawienia, faktura, "DataWystawienia");
            Faktura_Dane.Wpisz(DataSprzedazy, faktura, "DataSprzedazy");
            Faktura_Dane.Wpisz(TerminPlatnosci, faktura, "TerminPlatnosci");
            Faktura_Dane.Wpisz(FormaPlatnosci, faktura, "FormaPlatnosci");
            Faktura_Dane.Wpisz(DaneBanku, faktura, "DaneBanku");
            Faktura_Dane.Wpisz(Wystawil, faktura, "Wystawil");
            Faktura_Dane.Wpisz(Odebral, faktura, "Odebral");
            Faktura_Dane.Wpisz(RazemNetto, faktura, "RazemNetto");
            Faktura_Dane.Wpisz(RazemVAT, faktura, "RazemVAT");
            Faktura_Dane.Wpisz(RazemBrutto, faktura, "RazemBrutto");
            Faktura_Dane.Wpisz(KwotaDoZaplaty, faktura, "RazemBrutto");
            Faktura_Dane.Wpisz(KwotaZaplacona, faktura, "KwotaRozliczona");
            Faktura_Dane.Wpisz(KwotaPozostala, faktura, "KwotaPozostala");
            Faktura_Dane.Wpisz(Slownie, faktura, "KwotaSlownie_PLN");
            DaneNabywcy.Text = Faktura_Dane.DaneKontrahenta(Faktura_Dane.Pole(faktura, "Nabywca"));
            DaneOdbiorcy.Text = Faktura_Dane.DaneKontrahenta(Faktura_Dane.Pole(faktura, "Odbiorca"));
            Faktura_Dane.Pozycje(TabelaPozycje, faktura, "Lp", "NazwaTowaru", "Ilosc", "JM", "CenaNetto", "NazwaStawkiVat", "WartoscNetto", "WartoscBrutto");
            druk_wplaty.Visible = podzial == PodzialWydruku.All;
            Faktura_Dane.Pokaz(this, podglad, false);
        }
    }
}
