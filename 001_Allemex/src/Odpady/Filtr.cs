using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    /// <summary>Criteria the document lists share.</summary>
    public static class Filtr
    {
        /// <summary>Documents of the signed-in user's default branch or of none (the property names the branch); no condition when the user has no branch.</summary>
        public static CriteriaOperator CriteriaOddzialu(string Wlasciwosc)
        {
            int oddzial = Allemex.Dodatki.Uzytkownik.Zalogowany?.DomyslnyOddzial ?? 0;
            if (oddzial == 0) return null;
            return new GroupOperator(GroupOperatorType.Or, new BinaryOperator(Wlasciwosc, oddzial), new NullOperator(Wlasciwosc));
        }
    }
}
