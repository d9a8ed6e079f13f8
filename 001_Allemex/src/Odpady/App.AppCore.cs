namespace Allemex.Odpady
{
    public static partial class App
    {
        /// <summary>The program's core services as the waste part's panels reach them.</summary>
        public static class AppCore
        {
            /// <summary>The dictionary of texts shown to the user: which text, in which language.</summary>
            public static class Listownik_DataModel
            {
                /// <summary>The texts the dictionary holds.</summary>
                public enum TypSlownika
                {
                    Informacja,
                    Usuwanie_trwale_1_0,
                    Zapis_zakonczony_powodzeniem,
                    Funkcja_TrwaleUsuniecieDokumentuZBazy
                }

                /// <summary>The language texts are shown in.</summary>
                public static string Lang { get; set; } = "pl";
            }
        }
    }
}
