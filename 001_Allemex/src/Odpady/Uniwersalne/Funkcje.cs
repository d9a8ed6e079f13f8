using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady.Uniwersalne
{
    /// <summary>
    /// The pickers and dictionaries the municipal report windows open: installations, target
    /// installations, and the recovery (R) and disposal (D) processes.
    /// </summary>
    public static class Funkcje
    {
        /// <summary>Processing installations.</summary>
        public static class Instalacje
        {
            /// <summary>The installation the user picks from those of the session; null when none.</summary>
            public static Instalacja Wybierz(Session Sesja)
            {
                return OknoWyboru.Wybierz("Wybierz instalację", Instalacja.GenerujListe(Sesja).ToList(), null) as Instalacja;
            }
        }

        /// <summary>Target installations.</summary>
        public static class InstalacjeDocelowe
        {
            /// <summary>
            /// The target installation the user picks in the target installations list (where they
            /// are also added, changed and removed), Zaznaczona (if given) chosen at the start; it
            /// is returned in Sesja; null when none or cancelled.
            /// </summary>
            public static InstalacjaDocelowa Wybierz(Session Sesja, InstalacjaDocelowa Zaznaczona)
            {
                using (var Lista = new InstalacjaDocelowa_Lista { WybranaInstalacja = Zaznaczona })
                {
                    if (Lista.ShowDialog(Form.ActiveForm) != DialogResult.OK || Lista.WybranaInstalacja == null) return null;
                    return Sesja.GetObjectByKey<InstalacjaDocelowa>(Lista.WybranaInstalacja.Id);
                }
            }
        }

        /// <summary>The recovery processes R1-R13.</summary>
        public static class ProcesyR
        {
            /// <summary>Shows them under Tytul; with Wybor the user picks one and its code (R1...) is returned.</summary>
            public static string Pokaz(string Tytul, bool Wybor)
            {
                return OknoWyboru.Procesy(Tytul, MetodaPrzetwarzania.Generuj_MetodyOdzysku(), Wybor);
            }
        }

        /// <summary>The disposal processes D1-D15.</summary>
        public static class ProcesyD
        {
            /// <summary>Shows them under Tytul; with Wybor the user picks one and its code (D1...) is returned.</summary>
            public static string Pokaz(string Tytul, bool Wybor)
            {
                return OknoWyboru.Procesy(Tytul, MetodaPrzetwarzania.Generuj_MetodyUnieszkodliwiania(), Wybor);
            }
        }
    }

    /// <summary>
    /// A list to pick one item from (OK or a double click), or only to read (Zamknij).
    /// </summary>
    public class OknoWyboru : XtraForm
    {
        private ListBox Lista;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public OknoWyboru(string Tytul, IList Pozycje, bool Wybor)
        {
            InitializeComponent();
            Text = Tytul;
            Lista.Items.AddRange(Pozycje.Cast<object>().ToArray());
            Przycisk_OK.Visible = Wybor;
            Przycisk_Anuluj.Text = Wybor ? "Anuluj" : "Zamknij";
            if (Wybor) Lista.DoubleClick += (s, e) => { if (Lista.SelectedItem != null) Przycisk_OK.PerformClick(); };
        }

        /// <summary>The list box of the items.</summary>
        public ListBox Pozycje => Lista;

        /// <summary>The item the user picked, or null.</summary>
        public object Wybrana => DialogResult == DialogResult.OK ? Lista.SelectedItem : null;

        public static object Wybierz(string Tytul, IList Pozycje, object Zaznaczona)
        {
            using (var Okno = new OknoWyboru(Tytul, Pozycje, true))
            {
                if (Zaznaczona != null) Okno.Lista.SelectedItem = Zaznaczona;
                Okno.ShowDialog();
                return Okno.Wybrana;
            }
        }

        /// <summary>Lists the processes as "R1 - short description"; returns the picked code.</summary>
        public static string Procesy(string Tytul, System.Collections.Generic.List<MetodaPrzetwarzania> Metody, bool Wybor)
        {
            using (var Okno = new OknoWyboru(Tytul, Metody.Select(m => m.Nazwa + " - " + m.PelnyOpis).ToList(), Wybor))
            {
                Okno.ShowDialog();
                int i = Okno.Wybrana == null ? -1 : Okno.Lista.SelectedIndex;
                return i < 0 ? null : Metody[i].Nazwa;
            }
        }

        private void InitializeComponent()
        {
            this.Lista = new ListBox();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            // Lista
            this.Lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Lista.Location = new System.Drawing.Point(12, 12);
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(560, 300);
            this.Lista.TabIndex = 0;
            // Przycisk_OK
            this.Przycisk_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Przycisk_OK.DialogResult = DialogResult.OK;
            this.Przycisk_OK.Location = new System.Drawing.Point(386, 322);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_OK.TabIndex = 1;
            this.Przycisk_OK.Text = "OK";
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(482, 322);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_Anuluj.TabIndex = 2;
            this.Przycisk_Anuluj.Text = "Anuluj";
            // OknoWyboru
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(584, 359);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.Name = "OknoWyboru";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
