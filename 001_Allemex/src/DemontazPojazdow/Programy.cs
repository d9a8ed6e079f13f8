using System.Windows.Forms;

namespace Allemex.DemontazPojazdow
{
    /// <summary>Where a message window opens.</summary>
    public enum WindowPosition
    {
        Center = 0,
        Default = 1
    }

    /// <summary>Opening the program's own message windows.</summary>
    public static class Programy
    {
        /// <summary>Shows a message window of the given kind with the text, placed as asked.</summary>
        public static T pokazOkno<T>(string Tresc, WindowPosition Pozycja, Logi.TypKomunikatu Typ) where T : Logi.Okno_Logow, new()
        {
            T okno = new T();
            okno.StartPosition = Pozycja == WindowPosition.Center ? FormStartPosition.CenterScreen : FormStartPosition.WindowsDefaultLocation;
            okno.Pokaz(Tresc, Typ);
            return okno;
        }
    }
}

namespace Allemex.DemontazPojazdow.Logi
{
    /// <summary>How serious a logged message is.</summary>
    public enum TypKomunikatu
    {
        Informacja = 0,
        Ostrzezenie = 1,
        Blad = 2
    }

    /// <summary>The log window: a message, its kind in the title, the text selectable for copying.</summary>
    public class Okno_Logow : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.MemoEdit Tresc;

        public Okno_Logow()
        {
            this.Tresc = new DevExpress.XtraEditors.MemoEdit();
            this.Tresc.Dock = DockStyle.Fill;
            this.Tresc.Name = "Tresc";
            this.Tresc.Properties.ReadOnly = true;
            this.Controls.Add(this.Tresc);
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Name = "Okno_Logow";
        }

        public void Pokaz(string Komunikat, TypKomunikatu Typ)
        {
            Text = Typ == TypKomunikatu.Blad ? "Błąd" : Typ == TypKomunikatu.Ostrzezenie ? "Ostrzeżenie" : "Informacja";
            Tresc.Text = Komunikat;
            Show();
        }
    }
}
