using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.GUI
{
    /// <summary>What an edit window is opened for.</summary>
    public enum TAkcjaNaObiekcie
    {
        /// <summary>A new object of the class.</summary>
        Nowy,
        /// <summary>One of the stored objects of the class, picked in the window.</summary>
        Edycja
    }

    /// <summary>Helpers of the waste windows.</summary>
    public static class Funkcje
    {
        /// <summary>What a window is opened for (read by the processing window's line windows).</summary>
        public enum TTrybPracyOkna { trybEdycji, trybWyboru }

        /// <summary>A path relative to the program's folder (a rooted path stays as it is).</summary>
        public static string ObliczScieżke(string Sciezka) => System.IO.Path.Combine(Application.StartupPath, Sciezka);

        /// <summary>Conversions of values to text.</summary>
        public static class Konwersja
        {
            public static string DateToString(DateTime Data, string Format) => Data.ToString(Format);
        }

        /// <summary>
        /// A window that edits an object of the class: a new one (Nowy) or one of those stored in
        /// the session (Edycja: the given one, else the first; another is picked at its top). OK
        /// saves the object and closes with OK.
        /// </summary>
        public static XtraForm OknoEdycjiObiektu_Tworz(Session Sesja, XPClassInfo Klasa, TAkcjaNaObiekcie Akcja, object Obiekt = null)
        {
            return new OknoEdycjiObiektu(Sesja, Klasa, Akcja, Obiekt);
        }
    }

    /// <summary>
    /// The edit window of Funkcje.OknoEdycjiObiektu_Tworz: the object's properties in a property
    /// grid. Anuluj leaves a stored object as it was stored.
    /// </summary>
    public class OknoEdycjiObiektu : XtraForm
    {
        private ComboBoxEdit Obiekty;
        private PropertyGrid Wlasciwosci;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private readonly Session Sesja;

        /// <summary>The object being edited (null in Edycja until one is picked).</summary>
        public XPBaseObject Obiekt { get; private set; }

        public OknoEdycjiObiektu(Session Sesja, XPClassInfo Klasa, TAkcjaNaObiekcie Akcja, object Wybrany = null)
        {
            InitializeComponent();
            this.Sesja = Sesja;
            if (Akcja == TAkcjaNaObiekcie.Nowy)
            {
                Obiekty.Visible = false;
                Obiekt = (XPBaseObject)Klasa.CreateNewObject(Sesja);
                Wlasciwosci.SelectedObject = Obiekt;
                Text = Klasa.ClassType.Name + " - nowy";
            }
            else
            {
                Obiekty.Properties.Items.AddRange(new XPCollection(Sesja, Klasa.ClassType).Cast<object>().ToArray());
                Obiekty.SelectedIndexChanged += (s, e) => Wybierz(Obiekty.SelectedItem as XPBaseObject);
                if (Obiekty.Properties.Items.Count > 0) Obiekty.SelectedIndex = Math.Max(0, Obiekty.Properties.Items.IndexOf(Wybrany));
                Text = Klasa.ClassType.Name + " - edycja";
            }
        }

        private void Wybierz(XPBaseObject Nowy)
        {
            if (Obiekt != null && Obiekt != Nowy && !Sesja.IsNewObject(Obiekt)) Obiekt.Reload();
            Obiekt = Nowy;
            Wlasciwosci.SelectedObject = Obiekt;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (Obiekt == null) return;
            Obiekt.Save();
            if (Sesja is UnitOfWork Jednostka) Jednostka.CommitChanges();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Przycisk_Anuluj_Click(object sender, EventArgs e)
        {
            if (Obiekt != null && !Sesja.IsNewObject(Obiekt)) Obiekt.Reload();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.Obiekty = new ComboBoxEdit();
            this.Wlasciwosci = new PropertyGrid();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            // Obiekty
            this.Obiekty.Dock = DockStyle.Top;
            this.Obiekty.Name = "Obiekty";
            this.Obiekty.TabIndex = 0;
            // Wlasciwosci
            this.Wlasciwosci.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Wlasciwosci.Location = new System.Drawing.Point(12, 32);
            this.Wlasciwosci.Name = "Wlasciwosci";
            this.Wlasciwosci.Size = new System.Drawing.Size(460, 380);
            this.Wlasciwosci.TabIndex = 1;
            // Przycisk_OK
            this.Przycisk_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Przycisk_OK.Location = new System.Drawing.Point(286, 422);
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_OK.TabIndex = 2;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(382, 422);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_Anuluj.TabIndex = 3;
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Click += new EventHandler(this.Przycisk_Anuluj_Click);
            // OknoEdycjiObiektu
            this.ClientSize = new System.Drawing.Size(484, 459);
            this.Controls.Add(this.Wlasciwosci);
            this.Controls.Add(this.Obiekty);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.Name = "OknoEdycjiObiektu";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
