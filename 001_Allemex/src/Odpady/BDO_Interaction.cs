using System.Collections.Generic;
using Allemex.Dodatki.ViewModel;
using Allemex.Odpady.ViewModel;

namespace Allemex.Odpady
{
    /// <summary>
    /// Calls to the waste registry. The registry service is not reachable from this build, so
    /// every call returns the error its callers already handle and changes nothing.
    /// </summary>
    public static class BDO_Interaction
    {
        public const string BrakUslugi = "Usługa rejestru BDO jest niedostępna.";

        /// <summary>Access token check: always the "service not available" error.</summary>
        public static Blad_ViewModel GetTokenErr() => new Blad_ViewModel { ErrorMessage = BrakUslugi };

        /// <summary>Withdrawing a document: always the "service not available" error.</summary>
        public static Blad_ViewModel GetUsunDokument(string identyfikatorDokumentu, int keo, List<string> usuniete) => new Blad_ViewModel { ErrorMessage = BrakUslugi };
    }

    /// <summary>
    /// Calls to the tax office's PCC service. The service is not reachable from this build: the
    /// token check returns an error and nothing is ever sent.
    /// </summary>
    public static class PCC_Interaction
    {
        public const string BrakUslugi = "Usługa PCC jest niedostępna.";

        /// <summary>Access token check: always the "service not available" error.</summary>
        public static Blad_ViewModel GetTokenErr() => new Blad_ViewModel { ErrorMessage = BrakUslugi };

        /// <summary>Sending a declaration: sets the error and returns false, nothing is sent.</summary>
        public static bool WyslijPCCDoMonitu(Blad_ViewModel blad, PCC_PlatnikViewModel platnik)
        {
            if (blad != null)
                blad.ErrorMessage = BrakUslugi;
            return false;
        }
    }
}
