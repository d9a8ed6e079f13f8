// Stand-in for the client of the BDO register service the DW documents send their loading cards
// to: the service can't be reached from here, so its answers are failures ("BLAD") and its plain
// calls fail as an unreachable service does (HttpRequestException).
using System.Net.Http;
using System.Threading.Tasks;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Odpady
{
    public class BDOServices
    {
        public BDOServices(string ApiKey, string Adres)
        {
        }

        public string UID { get; set; }

        public string Key { get; set; }

        /// <summary>Stores a card (its variant and data).</summary>
        public Task StoreAsync(object Karta) => Niedostepna();

        public Task<Blad_ViewModel> StoreAsync_Task(object Karta) => Task.FromResult(Odmowa());

        /// <summary>Removes the card of the register's identifier.</summary>
        public Task RemoveAsync(string Identyfikator, object Karta) => Niedostepna();

        /// <summary>Finds the cards of a variant by their number.</summary>
        public Task<Blad_ViewModel> GetByNumberAsync_Task(string Wariant, string Numer) => Task.FromResult(Odmowa());

        private static Blad_ViewModel Odmowa() => new Blad_ViewModel { status = Blad_Status.BLAD, message = "Usługa rejestru BDO jest niedostępna." };

        private static Task Niedostepna()
        {
            var wynik = new TaskCompletionSource<bool>();
            wynik.SetException(new HttpRequestException("Usługa rejestru BDO jest niedostępna."));
            return wynik.Task;
        }
    }
}
