using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Options of the program shared by its windows, kept in the file Opcje.txt of the settings
    /// folder: read on first use, written by dsMainClass.ZapiszOpcje.
    /// </summary>
    public static class AllemexShared
    {
        static Dictionary<string, string> opcje;

        static string Plik => Path.Combine(Allemex.Base.ProgramInfo.KatalogZUstawieniami, "Opcje.txt");

        static Dictionary<string, string> Opcje
        {
            get
            {
                if (opcje == null)
                {
                    opcje = new Dictionary<string, string>();
                    if (File.Exists(Plik))
                        foreach (string linia in File.ReadAllLines(Plik))
                        {
                            int i = linia.IndexOf('=');
                            if (i > 0) opcje[linia.Substring(0, i)] = linia.Substring(i + 1);
                        }
                }
                return opcje;
            }
        }

        static bool Wez(string Klucz, bool Domyslna) => Opcje.TryGetValue(Klucz, out string w) && bool.TryParse(w, out bool b) ? b : Domyslna;

        static void Ustaw(string Klucz, bool Wartosc) => Opcje[Klucz] = Wartosc.ToString();

        internal static void Zapisz()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Plik));
            File.WriteAllLines(Plik, Opcje.Select(p => p.Key + "=" + p.Value));
        }

        public static class Ustawienia
        {
            public static class OpcjeKarty
            {
                /// <summary>The extended option of the BDO module (printouts of the cards).</summary>
                public const string opcjaModulBDO2 = "ModulBDO2";

                /// <summary>
                /// Whether the licence grants the extended option. No licence granting options is
                /// held here, so every extended option is refused.
                /// </summary>
                public static bool UprawnienieRozszerzone(string Opcja) => false;

                public static class PobieranieKPOK
                {
                    public static class Plik
                    {
                        /// <summary>Whether a card's printout is saved to a file after it is fetched.</summary>
                        public static bool UkradWydrukKPOPoPobraniu
                        {
                            get => Wez("PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniu", false);
                            set => Ustaw("PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniu", value);
                        }

                        /// <summary>Whether a file is saved also for a card whose printout came back empty.</summary>
                        public static bool UkradWydrukKPOPoPobraniuPusty
                        {
                            get => Wez("PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniuPusty", false);
                            set => Ustaw("PobieranieKPOK.Plik.UkradWydrukKPOPoPobraniuPusty", value);
                        }
                    }
                }

                public static class PobieranieKPO
                {
                    public static class Opcje
                    {
                        /// <summary>Whether the documents of a card are processed after its printout is fetched.</summary>
                        public static bool UkradWydrukKPOPoPobraniu
                        {
                            get => Wez("PobieranieKPO.Opcje.UkradWydrukKPOPoPobraniu", false);
                            set => Ustaw("PobieranieKPO.Opcje.UkradWydrukKPOPoPobraniu", value);
                        }
                    }
                }

                public static class WyszukiwanieBDO
                {
                    public static class OddzialKontrahenta
                    {
                        public static class Opcje
                        {
                            /// <summary>Whether the window of a contractor's places searches the register as soon as it opens.</summary>
                            public static bool PrzeskanowanieZBDO
                            {
                                get => Wez("WyszukiwanieBDO.OddzialKontrahenta.PrzeskanowanieZBDO", false);
                                set => Ustaw("WyszukiwanieBDO.OddzialKontrahenta.PrzeskanowanieZBDO", value);
                            }
                        }
                    }
                }
            }
        }
    }
}
