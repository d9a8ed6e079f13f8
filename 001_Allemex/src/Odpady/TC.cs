namespace Allemex.Odpady
{
    /// <summary>The kinds of material documents of the purchase register.</summary>
    public enum TypMaterialu
    {
        Skup
    }

    /// <summary>The identifiers under which the database keeps the values of the program's kinds.</summary>
    public static class TC
    {
        /// <summary>The identifier of a value of the given kind: the value's number.</summary>
        public static int Identyfikator(System.Type Typ, int Wartosc)
        {
            return Wartosc;
        }
    }
}
