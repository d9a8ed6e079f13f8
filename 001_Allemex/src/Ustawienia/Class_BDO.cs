// Stand-in for the client of the BDO register's service (waste database): the register can't be
// reached from here, so every call fails as an unreachable service does (HttpRequestException)
// and the company window shows the message. The answers' shapes are the ones the window reads.
using System.Net.Http;
using System.Threading.Tasks;
using Allemex.Ustawienia.Main.RefitInterfaces;

namespace Allemex.Ustawienia
{
    public static class Class_BDO
    {
        /// <summary>Links the company (by NIP) to its BDO account; answers with its BDO UUID.</summary>
        public static Task<odpowiedz_bdo_klient_bdo> PowiazKlientaZBDO_TOKEN(string NIP) => Niedostepna<odpowiedz_bdo_klient_bdo>();

        /// <summary>Finds the company's register entries by its registry number.</summary>
        public static Task<odpowiedz_bdo_klient_bdo> WklejPrzezDaneInstacjiDemontazu(string NumerRejestrowy) => Niedostepna<odpowiedz_bdo_klient_bdo>();

        /// <summary>The company's name and addresses as the register holds them.</summary>
        public static Task<AnonymousType> ImportujNazweIsiedzibe(string NIP, string KodKraju) => Niedostepna<AnonymousType>();

        private static Task<T> Niedostepna<T>()
        {
            var wynik = new TaskCompletionSource<T>();
            wynik.SetException(new HttpRequestException("Usługa rejestru BDO jest niedostępna."));
            return wynik.Task;
        }
    }

    /// <summary>The register's answer about a company: its name, addresses, owner and a message.</summary>
    public class AnonymousType
    {
        public string message { get; set; }
        public string nazwaPelna { get; set; }
        public AdresyPrzedsiebiorcy adresyPrzedsiebiorcy { get; set; }
        public Przedsiebiorca przedsiebiorca { get; set; }

        public class Adres
        {
            public string ulica { get; set; }
            public string numerDomu { get; set; }
            public string miejscowosc { get; set; }
            public string kodPocztowy { get; set; }
            public string poczta { get; set; }
            public string gmina { get; set; }
            public string powiat { get; set; }
            public string wojewodztwo { get; set; }
        }

        public class AdresDoDoreczen
        {
            public string telefon { get; set; }
            public string fax { get; set; }
            public string stronaWWW { get; set; }
            public string adresEmail { get; set; }
        }

        public class AdresyPrzedsiebiorcy
        {
            public Adres adresGlowny { get; set; }
            public AdresDoDoreczen adresDoDoreczen { get; set; }
            public Adres adresAlternatywny { get; set; }
        }

        public class Osoba
        {
            public string imie { get; set; }
            public string nazwisko { get; set; }
        }

        public class OsobaFizyczna
        {
            public Osoba osobaReprezentujacaPrzedsiebiorce { get; set; }
        }

        public class Przedsiebiorca
        {
            public OsobaFizyczna osobaFizyczna { get; set; }
        }
    }
}

namespace Allemex.Ustawienia.Main.RefitInterfaces
{
    /// <summary>The register's answer when a company is linked: its UUID and register ids.</summary>
    public class odpowiedz_bdo_klient_bdo
    {
        public string bdo_uuid { get; set; }
        public string idPrzedsiebiorcy1 { get; set; }
        public string idPrzedsiebiorcy2 { get; set; }
    }
}
