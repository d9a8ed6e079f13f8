using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Allemex.Odpady
{
    /// <summary>One entry handed to the data entry window: its text and the record it comes from.</summary>
    public class DaneImportuTowaru
    {
        public string Nazwa { get; set; }
        public object Zrodlo { get; set; }
    }

    /// <summary>Conversions of the settings panels' records into entries of the data entry window.</summary>
    public static class Konwersja
    {
        public static DaneImportuTowaru SerieNaDaneTowaru(object Seria)
        {
            return new DaneImportuTowaru { Nazwa = Seria?.ToString(), Zrodlo = Seria };
        }
    }

    /// <summary>
    /// Data entry window: lists the entries handed over by the window that opened it.
    /// </summary>
    public class LmisWprowadzanieDane : XtraForm
    {
        private GridControl Lista;

        public LmisWprowadzanieDane(Form Wlasciciel, List<DaneImportuTowaru> Dane)
        {
            Lista = new GridControl { Dock = DockStyle.Fill, Name = "Lista", DataSource = Dane };
            Controls.Add(Lista);
            Owner = Wlasciciel;
            Name = "LmisWprowadzanieDane";
            Text = "Wprowadzanie danych";
        }
    }

    /// <summary>
    /// The signed-in operator the program sees; a window is handed over to the operator only when
    /// someone is signed in.
    /// </summary>
    public class KlientaSie
    {
        public static readonly KlientaSie Widziany = new KlientaSie();

        /// <summary>Hands the window over to the signed-in operator; false when no one is signed in.</summary>
        public bool Przeloguj(Form Okno)
        {
            var uzytkownik = Allemex.Dodatki.Uzytkownik.Zalogowany;
            if (uzytkownik == null)
                return false;
            Okno.Text += " - " + uzytkownik.Nazwa;
            return true;
        }
    }

    /// <summary>The default waste code of the KPO cards (its id; 0 when none is chosen).</summary>
    public static class DefaultKodOdpadu
    {
        public static int DefaultKodOdpaduId { get; set; }
    }
}
