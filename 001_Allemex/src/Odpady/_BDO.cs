using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>An answer of the BDO register to one call.</summary>
    public class BDOResponse
    {
        public bool Sukces { get; set; }
        public string ReasonPhrase { get; set; }
        /// <summary>The document the call was about (its number).</summary>
        public string Dokument { get; set; }
    }

    /// <summary>The answers of the BDO register to the calls of one sending.</summary>
    public class BDOResponseCollection : List<BDOResponse> { }

    /// <summary>
    /// The equipment documents' calls to the BDO register (production reports). The register's
    /// service is not reachable from this build: every call is answered as failed with the
    /// "service not available" reason, and nothing is sent or changed.
    /// </summary>
    public static class _BDO
    {
        static BDOResponse Niedostepny(string Dokument) => new BDOResponse { Sukces = false, ReasonPhrase = BDO_Interaction.BrakUslugi, Dokument = Dokument };

        /// <summary>Withdraws the report of the register's identifier.</summary>
        public static Task<BDOResponse> WycofajFtte(string Identyfikator) => Task.FromResult(Niedostepny(Identyfikator));

        /// <summary>Sends each document as a report of the kind; one answer per document, null when there is nothing to send.</summary>
        public static BDOResponseCollection WyslijUKSDoBdo(List<UKS_Sprzet> Dokumenty, UKS_Sprzet.BDOTypFtte Typ)
        {
            if (Dokumenty == null || Dokumenty.Count == 0) return null;
            var odpowiedzi = new BDOResponseCollection();
            odpowiedzi.AddRange(Dokumenty.Select(d => Niedostepny(d.Numer)));
            return odpowiedzi;
        }

        /// <summary>Tells the user how many calls succeeded and why the others failed.</summary>
        public static Task WyswietlPodsumowanieOdpowiedziZBDO(string Tytul, BDOResponseCollection Odpowiedzi)
        {
            string bledy = string.Join("\n", Odpowiedzi.Where(o => !o.Sukces).Select(o => o.Dokument + ": " + o.ReasonPhrase));
            MessageBox.Show($"Wysłano: {Odpowiedzi.Count(o => o.Sukces)} z {Odpowiedzi.Count}." + (bledy.Length > 0 ? "\n" + bledy : ""), Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return Task.CompletedTask;
        }
    }
}
