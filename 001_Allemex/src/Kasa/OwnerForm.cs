using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Allemex.Kasa
{
    /// <summary>
    /// The owner of a cash window: the logged-in user's level (his type; 0 with nobody logged in)
    /// and the message that closes the window with its result.
    /// </summary>
    public class OwnerForm
    {
        private readonly Form Okno;

        public OwnerForm(Form Okno) { this.Okno = Okno; }

        public static class Program
        {
            public static int PoziomRytkownikaEnum => Allemex.Dodatki.Uzytkownik.Zalogowany?.Typ ?? 0;
        }

        public int PoziomRytkownikaEnum => Program.PoziomRytkownikaEnum;

        /// <summary>Closes the window: result 1 is OK, any other Cancel.</summary>
        public void WyslijIJZamknijFormePositTemat(RentaRa.PortalMessage.ZakonczMenu Wiadomosc)
        {
            Okno.DialogResult = Wiadomosc.Wynik == 1 ? DialogResult.OK : DialogResult.Cancel;
            Okno.Close();
        }

        public static class Messages
        {
            /// <summary>Enables a window's action buttons by the user's level: above 3 may change data.</summary>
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
    }
}
