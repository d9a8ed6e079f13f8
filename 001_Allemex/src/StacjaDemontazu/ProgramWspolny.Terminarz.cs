using System.Collections.Specialized;
using System.Net;
using Allemex.Odpady;

namespace Allemex
{
    /// <summary>
    /// What the container pick-up schedule reaches as Program.X: the sales documents and the posts
    /// to the local sales service.
    /// </summary>
    public static partial class Program
    {
        /// <summary>The sales documents.</summary>
        public static class Dokumenty
        {
            /// <summary>A new document of the given kind in the program's database; 0 when it is ready for its lines.</summary>
            public static int Pokaz(int Rodzaj, ref Dokument Dok, int Tryb, int Nowy, int Id)
            {
                if (Dok == null) Dok = new Dokument(Baza_Danych) { Data = System.DateTime.Now };
                return 0;
            }

            /// <summary>Adds a new line to the document; true when added.</summary>
            public static bool Dodaj(Dokument Dok, ref Pozycja Poz)
            {
                if (Dok == null) return false;
                Poz = new Pozycja(Dok.Session) { Parent = Dok };
                return true;
            }

            /// <summary>Recalculates the document's lines: gross is net plus the VAT rate's percentage.</summary>
            public static void Oblicz(Dokument Dok)
            {
                if (Dok == null) return;
                foreach (Pozycja P in Dok.Element)
                    P.CenaBrutto = P.CenaNetto + ((P.CenaNetto * Allemex.Opcje.ZwrocStawke(P.StawkaVAT)) / (decimal)100);
            }

            /// <summary>
            /// Issues a receipt of the given kind for the definitions on the sales program's fiscal
            /// printer; that printer does not run here, so no receipt is issued.
            /// </summary>
            public static void PokażDokumentParagon(int Rodzaj, int Id, string Numer, int Tryb, bool Podglad, bool Drukuj, string Uwagi, int Ilosc, DevExpress.Xpo.XPCollection<Sprzet_Odpady> Odpady)
            {
            }
        }

        /// <summary>
        /// Posts the values to the sales service at http://Host:Port/Sciezka?Zapytanie; its answer,
        /// or null when nothing answers there.
        /// </summary>
        public static string Http(string Sciezka, string Zapytanie, NameValueCollection Wartosci, string Host, int Port)
        {
            try
            {
                using (var klient = new WebClient())
                    return System.Text.Encoding.UTF8.GetString(klient.UploadValues("http://" + Host + ":" + Port + "/" + Sciezka + "?" + Zapytanie, Wartosci));
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
