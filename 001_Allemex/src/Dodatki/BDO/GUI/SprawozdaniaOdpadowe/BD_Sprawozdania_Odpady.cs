using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.ViewModel;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe;

namespace Allemex.Dodatki.BDO.Narzedzia
{
    /// <summary>The kinds of the report's section II rows the report window makes: export (table 2.3) and import (table 2.6).</summary>
    public static class Sprawozdania
    {
        public const string TypDzialu2_3 = "2.3";
        public const string TypDzialu2_6 = "2.6";
    }

    /// <summary>
    /// What the waste report window (BDO_Sprawozdanie_Odpady_Okno) imports, prints and reads: its
    /// sections from the register go through the report's own imports (BDO_Sprawozdanie_Odpady.Importuj_*),
    /// which answer as the register does when it can't be reached.
    /// </summary>
    public static class BD_Sprawozdania_Odpady
    {
        /// <summary>Says what the register answered to an import.</summary>
        public static void Wynik(Blad_ViewModel Wynik, string Tytul)
        {
            dsMessageBox.Show(string.IsNullOrEmpty(Wynik.Komunikat) ? "Dane zostały pobrane z BDO." : Wynik.Komunikat, Tytul, MessageBoxButtons.OK, Wynik.IsError ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static class Import
        {
            /// <summary>Section VIII from the register: its dismantling stations, or null (said why) when it refuses.</summary>
            public static List<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP> Dzial_VIII_SDP(Session Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie)
            {
                Blad_ViewModel wynik = Sprawozdanie.Importuj_Dzial_VIII();
                if (wynik.IsError) { Wynik(wynik, "Dział VIII"); return null; }
                return Sprawozdanie.Dzial_VIII_SDP.ToList();
            }

            /// <summary>Section II imports from the register (empty, said why, when it refuses).</summary>
            public static List<BDO_Sprawozdanie_Odpady_Dzial_II> Dzial_II(Session Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie)
            {
                Blad_ViewModel wynik = Sprawozdanie.Importuj_Dzial_II_Import();
                if (wynik.IsError) { Wynik(wynik, "Dział II"); return new List<BDO_Sprawozdanie_Odpady_Dzial_II>(); }
                return Sprawozdanie.Dzial_II_Import.Cast<BDO_Sprawozdanie_Odpady_Dzial_II>().ToList();
            }

            /// <summary>Section III from the register: false, with the register's message and the question whether to enter it by hand, when it refuses.</summary>
            public static bool Dzial_III(Session Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie, ref List<BDO_Sprawozdanie_Odpady_Dzial_III> Lista, out string Komunikat)
            {
                Blad_ViewModel wynik = Sprawozdanie.Importuj_Dzial_III();
                Komunikat = wynik.Komunikat;
                if (wynik.IsError)
                {
                    Komunikat += Environment.NewLine + "Czy wprowadzić dział III ręcznie?";
                    return false;
                }
                Lista = Sprawozdanie.Dzial_III.ToList();
                return true;
            }

            /// <summary>Reading a report from a spreadsheet is not supported: says so.</summary>
            public static void Sprawozdanie_XLS(Session Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie, string Plik)
            {
                dsMessageBox.Show("Funkcja niezaimplementowana.");
            }
        }

        public static class Creator
        {
            /// <summary>The whole report from the register (BDO_Sprawozdanie_Odpady.Importuj_BDO); says what it answered.</summary>
            public static void Import(BDO_Sprawozdanie_Odpady_Okno Okno)
            {
                Wynik(Okno.xModel.Importuj_BDO(), "Import sprawozdania");
            }
        }

        public static class Generowanie
        {
            /// <summary>
            /// The report's print preview from the template Szablony\BDO\Sprawozdanie_Odpady.repx beside
            /// the program; says so when the template is missing.
            /// </summary>
            public static void Raport(ref UnitOfWork Sesja, BDO_Sprawozdanie_Odpady Sprawozdanie)
            {
                string szablon = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Szablony", "BDO", "Sprawozdanie_Odpady.repx");
                if (!File.Exists(szablon))
                {
                    dsMessageBox.Show("Brak szablonu wydruku: " + szablon, "Wydruk sprawozdania", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                var raport = new XtraReport();
                raport.LoadLayout(szablon);
                raport.DataSource = new List<BDO_Sprawozdanie_Odpady> { Sprawozdanie };
                raport.ShowPreviewDialog();
            }
        }

        /// <summary>Picks the spreadsheet of the report of a year (xPlik).</summary>
        public class XLS
        {
            private readonly OpenFileDialog Okno;

            public XLS(string Rok)
            {
                Okno = new OpenFileDialog { Title = "Sprawozdanie za rok " + Rok, Filter = "Arkusze (*.xls;*.xlsx)|*.xls;*.xlsx|Wszystkie pliki (*.*)|*.*" };
            }

            public DialogResult ShowDialog() => Okno.ShowDialog();

            public string xPlik => Okno.FileName;
        }
    }
}
