/*
 * Lists every Towar of the Kasa.Polaczenie connection in a grid and adds goods by name: Dodaj asks
 * for a name, saves a new Towar in the list's session, reloads the list and sets Aktualizuj.
 * Zamknij or Escape closes the window with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.UI
{
    /// <summary>
    /// The goods catalogue opened from other windows (WywolanaZ names which one): it lists the goods
    /// and adds one by its name; Aktualizuj tells the caller that the catalogue changed.
    /// </summary>
    public class Magazyn_Towary_Okno : XtraForm
    {
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private XPCollection Dane;
        private SimpleButton PrzyciskDodaj;
        private SimpleButton PrzyciskZamknij;

        public Magazyn_Towary_Okno()
        {
            InitializeComponent();
        }

        public string WywolanaZ { get; set; }

        public bool Aktualizuj { get; private set; }

        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            string Nazwa = XtraInputBox.Show("Nazwa towaru", "Nowy towar", "");
            // A null, empty or blank answer adds nothing and leaves Aktualizuj unchanged.
            if (string.IsNullOrWhiteSpace(Nazwa))
                return;
            new Towar(Dane.Session) { NazwaTowaru = Nazwa.Trim() }.Save();
            Dane.Reload();
            // Once set it stays true, so the caller learns of any addition made while the window
            // was open.
            Aktualizuj = true;
        }

        private void InitializeComponent()
        {
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            Dane = new XPCollection(Kasa.Polaczenie, typeof(Towar));
            PrzyciskDodaj = new SimpleButton();
            PrzyciskZamknij = new SimpleButton();
            Panel Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };

            WidokListy.GridControl = Lista;
            WidokListy.Columns.AddVisible("NazwaTowaru", "Nazwa towaru");
            WidokListy.Columns.AddVisible("KodTowaru", "Kod towaru");
            WidokListy.Columns.AddVisible("KodOdpadu", "Kod odpadu");
            Lista.MainView = WidokListy;
            Lista.DataSource = Dane;
            Lista.Dock = DockStyle.Fill;
            Lista.Name = "Lista";

            PrzyciskDodaj.Text = "Dodaj";
            PrzyciskDodaj.SetBounds(8, 6, 90, 24);
            PrzyciskDodaj.Click += PrzyciskDodaj_Click;
            PrzyciskZamknij.Text = "Zamknij";
            PrzyciskZamknij.SetBounds(106, 6, 90, 24);
            PrzyciskZamknij.DialogResult = DialogResult.Cancel;
            Dol.Controls.Add(PrzyciskDodaj);
            Dol.Controls.Add(PrzyciskZamknij);

            Controls.Add(Lista);
            Controls.Add(Dol);
            CancelButton = PrzyciskZamknij;
            Name = "Magazyn_Towary_Okno";
            Text = "Towary";
            Width = 600;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
