using Allemex.Dodatki;

namespace Allemex.Odpady.OknaDokumentow
{
    /// <summary>The place documents are issued in: the organisational unit (branch) of the signed-in user.</summary>
    public class GeneratorDokumentow
    {
        /// <summary>The Id of the signed-in user's default branch; 0 when nobody is signed in.</summary>
        public int jed = Uzytkownik.Zalogowany?.DomyslnyOddzial ?? 0;
    }
}
