using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci.Interfejs
{
    /// <summary>
    /// What the pickers of this folder share: a list of the items to choose from, OK (or a double
    /// click) closes with the selected item, Cancel closes without one.
    /// </summary>
    public class OknoWyboruZListy : XtraForm
    {
        protected ListBox Lista;

        public OknoWyboruZListy(string Tytul, string PoleNazwy, object[] Pozycje)
        {
            Text = Tytul;
            Width = 500;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = PoleNazwy };
            Lista.Items.AddRange(Pozycje);
            Lista.DoubleClick += (s, e) => Zatwierdz();
            Panel Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton PrzyciskOK = new SimpleButton { Text = "OK", Left = 8, Top = 6, Width = 90 };
            SimpleButton PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Left = 106, Top = 6, Width = 90 };
            PrzyciskOK.Click += (s, e) => Zatwierdz();
            PrzyciskAnuluj.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Dol.Controls.Add(PrzyciskOK);
            Dol.Controls.Add(PrzyciskAnuluj);
            Controls.Add(Lista);
            Controls.Add(Dol);
        }

        /// <summary>The picked item.</summary>
        public T Wybrany<T>() => (T)Lista.SelectedItem;

        void Zatwierdz()
        {
            if (Lista.SelectedItem == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
