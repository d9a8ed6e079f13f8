using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Allemex.Kasa
{
    /// <summary>
    /// The owner of a cash window: the logged-in user's level (his type) and the message that
    /// closes the window with its result.
    /// </summary>
    public class OwnerForm
    {
        private readonly Form Okno;

        public OwnerForm(Form Okno) { this.Okno = Okno; }

        public static class Program
        {
            /// <summary>With nobody logged in (log-in off) nothing is locked, as in the main window.</summary>
            public static int PoziomRytkownikaEnum => Allemex.Dodatki.Uzytkownik.Zalogowany?.Typ ?? int.MaxValue;
        }

        public int PoziomRytkownikaEnum => Program.PoziomRytkownikaEnum;

        /// <summary>The user's settings of the cash windows (section Kasa of program.ini).</summary>
        public static class UstawieniaUzytkownika
        {
            /// <summary>The printer the reports go to (key DrukarkaRaportow); empty for the default printer.</summary>
            public static string PodajDomyslnaDrukarkeDlaRaportow() => Allemex.Program.plikIni.ReadValue("Kasa", "DrukarkaRaportow") ?? "";
        }

        /// <summary>Gives the contractor of a row of the window's data.</summary>
        public delegate Allemex.Kontrahenci.xKontrahent KontrahentWiersza<T>(T Wiersz, ref Allemex.Kontrahenci.xKontrahent Kontrahent);

        private System.Delegate ZrodloKontrahentow;
        private System.Delegate KontrahentZrodla;

        /// <summary>Links the window's data to the contractor each of its rows names, until the link is broken.</summary>
        public void PolaczZKontrahentem<T>(System.Func<System.Collections.Generic.IEnumerable<T>> Dane, KontrahentWiersza<T> Kontrahent)
        {
            ZrodloKontrahentow = Dane;
            KontrahentZrodla = Kontrahent;
        }

        /// <summary>Breaks the window's link to the contractors of that data.</summary>
        public void PrzerwijPolaczenieZKontrahentem<T>(System.Func<System.Collections.Generic.IEnumerable<T>> Dane)
        {
            if (Equals(ZrodloKontrahentow, Dane))
            {
                ZrodloKontrahentow = null;
                KontrahentZrodla = null;
            }
        }

        /// <summary>Gives the window the size it was closed with (section Okna of program.ini, key: the window's name).</summary>
        public void ZachowajRozmiarOkna(Form Forma)
        {
            string[] Rozmiar = (Allemex.Program.plikIni.ReadValue("Okna", Forma.Name) ?? "").Split(';');
            if (Rozmiar.Length == 2 && int.TryParse(Rozmiar[0], out int Szerokosc) && int.TryParse(Rozmiar[1], out int Wysokosc))
                Forma.Size = new System.Drawing.Size(Szerokosc, Wysokosc);
        }

        /// <summary>Keeps the window's size for its next opening.</summary>
        public void ZapiszRozmiarOkna(Form Forma)
        {
            Allemex.Program.plikIni.WriteValue("Okna", Forma.Name, Forma.Width + ";" + Forma.Height);
        }

        /// <summary>Keeps a feature of the window (its section of program.ini); an empty value clears it.</summary>
        public void ZapiszCechyDoPamieci(Form Forma, string Cecha, string Wartosc, bool Zastap)
        {
            if (Zastap || string.IsNullOrEmpty(Allemex.Program.plikIni.ReadValue(Forma.Name, Cecha)))
                Allemex.Program.plikIni.WriteValue(Forma.Name, Cecha, Wartosc);
        }

        /// <summary>Closes the window: result 1 is OK, any other Cancel.</summary>
        public void WyslijIJZamknijFormePositTemat(RentaRa.PortalMessage.ZakonczMenu Wiadomosc)
        {
            Okno.DialogResult = Wiadomosc.Wynik == 1 ? DialogResult.OK : DialogResult.Cancel;
            Okno.Close();
        }

        public static class Messages
        {
            /// <summary>Enables a window's action buttons by the user's level: above 3 may change data, as the windows' own checks say.</summary>
            public class FormItemsProvider
            {
                public Form Okno { get; }

                public FormItemsProvider(Form Okno) { this.Okno = Okno; }

                public void EnableButton(int Poziom, BarItem Przycisk, string Akcja)
                {
                    Przycisk.Enabled = Poziom > 3;
                }
            }
        }
    }

    /// <summary>Message boxes of the cash windows, shown over their owner.</summary>
    public static class RentaRaViaDialog
    {
        public static class XtraMessageBox
        {
            public static DialogResult Show(IWin32Window Wlasciciel, string Tekst, string Tytul, MessageBoxButtons Przyciski)
            {
                return DevExpress.XtraEditors.XtraMessageBox.Show(Wlasciciel, Tekst, Tytul, Przyciski);
            }

            public static DialogResult Show(string Tekst, string Tytul, MessageBoxButtons Przyciski)
            {
                return DevExpress.XtraEditors.XtraMessageBox.Show(Tekst, Tytul, Przyciski);
            }
        }
    }
}

namespace Allemex.Kasa.RentaRa
{
    public static class PortalMessage
    {
        /// <summary>Ends a window (Okno) with a result (1 = OK).</summary>
        public class ZakonczMenu
        {
            public System.Type Okno { get; }
            public int Wynik { get; }

            public ZakonczMenu(System.Type Okno, int Wynik) { this.Okno = Okno; this.Wynik = Wynik; }
        }
    }
}

namespace Allemex.Kasa.JLib.Wiadomosci
{
    /// <summary>Tells the user that a job ended.</summary>
    public static class Wiadomosci
    {
        public static void W(string Tytul, string Tekst)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(Tekst, Tytul);
        }
    }
}

namespace Allemex.Kasa.OmegaSql
{
    /// <summary>A labelled scope of database work: its start, end and time go to the trace log.</summary>
    public class Skarbnik : System.IDisposable
    {
        private readonly string Etykieta;
        private readonly System.Diagnostics.Stopwatch Czas = System.Diagnostics.Stopwatch.StartNew();

        public Skarbnik(string Etykieta)
        {
            this.Etykieta = Etykieta;
            System.Diagnostics.Trace.WriteLine("Start: " + Etykieta);
        }

        public void Dispose()
        {
            System.Diagnostics.Trace.WriteLine("Koniec: " + Etykieta + " (" + Czas.ElapsedMilliseconds + " ms)");
        }
    }
}

namespace Allemex.Kasa.Raporty
{
    public static class Interfejs_Raportu
    {
        /// <summary>Fits the list's columns to their contents.</summary>
        public static void Ustaw_Standardowa_Szerokosc_Kolumny(DevExpress.XtraGrid.Views.Grid.GridView Widok)
        {
            Widok.BestFitColumns();
        }

        /// <summary>
        /// Opens a saved report file in the program the system gives its kind (or the one named).
        /// Where the system has none, says where the file was saved and goes on.
        /// </summary>
        public static void Uruchom_Przegladarke(string Sciezka, Allemex.Kasa.TypPliku Typ, string Program = "")
        {
            try
            {
                if (string.IsNullOrEmpty(Program))
                    System.Diagnostics.Process.Start(Sciezka);
                else
                    System.Diagnostics.Process.Start(Program, "\"" + Sciezka + "\"");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Zapisano plik " + Sciezka + ".\nBrak programu, który by go otworzył.", "Zapis dowodu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
    }
}

namespace Allemex.Kasa.JLib.Parametry
{
    /// <summary>The settings of the cash windows, kept in Konfiguracja\program.ini.</summary>
    public static class Parametry
    {
        /// <summary>The value of the key in the section; the default when none is set.</summary>
        public static string G(string Sekcja, string Klucz, string Domyslna)
        {
            string Wartosc = Allemex.Program.plikIni.ReadValue(Sekcja, Klucz);
            return string.IsNullOrEmpty(Wartosc) ? Domyslna : Wartosc;
        }

        /// <summary>Keeps the value of the key in the section.</summary>
        public static void Z(string Sekcja, string Klucz, string Wartosc)
        {
            Allemex.Program.plikIni.WriteValue(Sekcja, Klucz, Wartosc);
        }
    }
}
