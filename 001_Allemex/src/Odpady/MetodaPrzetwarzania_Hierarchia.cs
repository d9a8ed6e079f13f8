namespace Allemex.Odpady
{
    /// <summary>The rank and area of a processing method (Allemex.Dodatki.MetodaPrzetwarzania) as the PPO window checks them.</summary>
    public static class MetodaPrzetwarzania_Hierarchia
    {
        extension(Allemex.Dodatki.MetodaPrzetwarzania Metoda)
        {
            /// <summary>The method's rank in the waste hierarchy: 1 preparing for re-use, 2 recycling, 3 other recovery, 4 backfilling, 5 disposal.</summary>
            public int Hierarchia => Metoda == Allemex.Dodatki.MetodaPrzetwarzania.PonowneUzycie ? 1 : Metoda == Allemex.Dodatki.MetodaPrzetwarzania.Recykling ? 2 : Metoda == Allemex.Dodatki.MetodaPrzetwarzania.Odzysk ? 3 : Metoda == Allemex.Dodatki.MetodaPrzetwarzania.RekultywacjaTerenu ? 4 : 5;

            /// <summary>The report area of the method: PPORC01 recovery (ranks 1 to 4), PPORC02 disposal.</summary>
            public string Obszar => Metoda == Allemex.Dodatki.MetodaPrzetwarzania.Unieszkodliwianie ? "PPORC02" : "PPORC01";
        }
    }
}
