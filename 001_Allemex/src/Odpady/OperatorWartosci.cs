using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    /// <summary>
    /// The documents of the company of the given designation (the stamp's Oznaczenie); no
    /// restriction when the designation is empty.
    /// </summary>
    public class OperatorWartosci
    {
        readonly string wartosc;

        public OperatorWartosci(string Wartosc) { wartosc = Wartosc; }

        /// <summary>The criterion, its company property taken under the path Sciezka ("" for the document itself).</summary>
        public CriteriaOperator Parsuj(string Sciezka)
        {
            if (string.IsNullOrEmpty(wartosc))
                return null;
            return new BinaryOperator(Sciezka + "Firma.Oznaczenie", wartosc);
        }
    }

    /// <summary>A comparison of a property ("[Pole]") with a value by the given operator (=, &lt;&gt;, &lt;, &gt;, &lt;=, &gt;=).</summary>
    public class OperatorKryterium
    {
        readonly string pole;
        readonly object wartosc;
        readonly string operacja;

        public OperatorKryterium(string Pole, object Wartosc, string Operacja)
        {
            pole = Pole;
            wartosc = Wartosc;
            operacja = Operacja;
        }

        /// <summary>The criterion, its property taken under the path Sciezka ("" for the object itself).</summary>
        public CriteriaOperator Parsuj(string Sciezka)
        {
            return CriteriaOperator.Parse("[" + Sciezka + pole.Trim('[', ']') + "] " + operacja + " ?", wartosc);
        }
    }
}
