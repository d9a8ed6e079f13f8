/*
 * Fills the invoice layout inherited from WydrukFVAT_Logo with the invoice's members, read by name
 * through Faktura_Dane, and then hands it to preview, printer or export, all inside the
 * constructor. A caller gets the object only after that last step.
 */
using Allemex.Wydruki;

namespace Allemex.Faktury
{
    /// <summary>
    /// The VAT invoice printout: the invoice's own layout without the company logo, filled from the
    /// invoice, then shown, printed or only built for an export.
    /// </summary>
    public class WydrukFVAT : WydrukFVAT_Logo
    {
        public Wydruki.FakturaVAT.Config Ustawienia { get; private set; }

        public WydrukFVAT(object faktura, Wydruki.FakturaVAT.Config config, bool podglad, int TypWydruku, bool TylkoEksport)
        {
            // A config that is passed wins, and then the TylkoEksport and TypWydruku arguments are
            // not read, so a caller who wants their effect must set them on the config.
            Ustawienia = config ?? new Wydruki.FakturaVAT.Config() { TylkoEksport = TylkoEksport, TypDokumentu = TypWydruku };
            LogoFirmy.Visible = false;
            string tytul = Faktura_Dane.Tekst(faktura, "TytulDokumentu");
            // An empty or missing TytulDokumentu falls back to the plain title.
            TytulDokumentu.Text = tytul.Length > 0 ? tytul : "Faktura VAT";
            Faktura_Dane.Wpisz(Numer, faktura, "Numer");
            Faktura_Dane.Wpisz(DataWystawienia, faktura, "DataWystawienia");
            Faktura_Dane.Wpisz(DataSprzedazy, faktura, "DataSprzedazy");
            Faktura_Dane.Wpisz(FormaPlatnosci, faktura, "FormaPlatnosci");
            Faktura_Dane.Wpisz(DaneBanku, faktura, "DaneBanku");
            Faktura_Dane.Wpisz(Wystawil, faktura, "Wystawil");
            Faktura_Dane.Wpisz(Odebral, faktura, "Odebral");
            Faktura_Dane.Wpisz(Komentarz, faktura, "Komentarz");
            Faktura_Dane.Wpisz(RazemNetto, faktura, "RazemNetto");
            Faktura_Dane.Wpisz(RazemVAT, faktura, "RazemVAT");
            Faktura_Dane.Wpisz(RazemBrutto, faktura, "RazemBrutto");
            // The amount to pay shows the gross total; the remaining amount goes to its own cell
            // below.
            Faktura_Dane.Wpisz(KwotaDoZaplaty, faktura, "RazemBrutto");
            Faktura_Dane.Wpisz(KwotaZaplacona, faktura, "KwotaRozliczona");
            Faktura_Dane.Wpisz(KwotaPozostala, faktura, "KwotaPozostala");
            Faktura_Dane.Wpisz(Slownie, faktura, "KwotaSlownie_PLN");
            DaneOdbiorcy.Text = Faktura_Dane.DaneKontrahenta(Faktura_Dane.Pole(faktura, "Nabywca"));
            // Lp numbers the rows 1, 2, 3 in the order of the invoice lines, and the other names
            // are read from each line. Decimals get the Polish N2 form, so 1234.5 prints as 1
            // 234,50.
            Faktura_Dane.Pozycje(TabelaPozycje, faktura, "Lp", "NazwaTowaru", "PKWIU", "Ilosc", "JM", "CenaNetto", "NazwaStawkiVat", "WartoscNetto");
            Faktura_Dane.Pokaz(this, podglad, Ustawienia.TylkoEksport);
        }
    }
}
