// Stand-in for the client of the GUS register's service (company data by NIP): the register can't
// be reached from here, so every call fails as an unreachable service does and the company window
// says it got no data. The answer's shape is the one the window reads.
using System.Net.Http;
using System.Threading.Tasks;

namespace Allemex.Ustawienia
{
    public static class Class_GUS
    {
        /// <summary>The company's name, REGON and address by its NIP.</summary>
        public static Task<GUS.Result> Pobierz(string NIP)
        {
            var wynik = new TaskCompletionSource<GUS.Result>();
            wynik.SetException(new HttpRequestException("Usługa rejestru GUS jest niedostępna."));
            return wynik.Task;
        }
    }
}

namespace Allemex.Ustawienia.GUS
{
    /// <summary>A company as the GUS register gives it.</summary>
    public class Result
    {
        public string nazwa { get; set; }
        public string regon { get; set; }
        public string nrNieruchomosci { get; set; }
        public string nrLokalu { get; set; }
        public string kodPocztowy { get; set; }
        public string miejscowosc { get; set; }
        public string wojewodztwo { get; set; }
    }
}
