using Allemex.Dodatki;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// The operator signed in to the program (Uzytkownik.Zalogowany), as the printed documents
    /// name them.
    /// </summary>
    public class xOperator
    {
        readonly Uzytkownik Uzytkownik;

        xOperator(Uzytkownik Uzytkownik) { this.Uzytkownik = Uzytkownik; }

        public static xOperator zalogowany => new xOperator(Uzytkownik.Zalogowany);

        /// <summary>The operator's full name.</summary>
        public string FullNames => Uzytkownik?.PelnaNazwa;

        /// <summary>The town of the operator's default branch, printed as the place of the document.</summary>
        public string MiejscowoscWydruki => Uzytkownik?.Session.GetObjectByKey<DefinicjaOddzialu>(Uzytkownik.DomyslnyOddzial)?.Miasto;
    }
}
