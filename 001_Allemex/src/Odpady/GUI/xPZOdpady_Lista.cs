using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;

namespace Allemex.Odpady
{
    /// <summary>The waste receipts (PZ) of a session, newest first.</summary>
    public class xPZOdpady_Lista : ListaDokumentowSesji_Okno<xPZOdpady>
    {
        private BarManager PaskiNarzedzi;
        private Bar PasekNarzedzi;
        private BarButtonItem PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, MenuDrukuj_Podglad, MenuDrukuj_Drukuj;
        private BarSubItem MenuDrukuj;

        public xPZOdpady_Lista()
            : base("Dokumenty PZ odpadów", q => q.OrderByDescending(p => p.DataWystawienia).ThenByDescending(p => p.Id))
        {
            foreach (var (pole, opis) in new[] { ("NumerPelny", "Numer"), ("DataWystawienia", "Data wystawienia"), ("Kontrahent.Nazwa", "Kontrahent"), ("Magazyn", "Magazyn"), ("IloscTowaru", "Ilość"), ("WartoscNetto", "Wartość netto"), ("WartoscBrutto", "Wartość brutto"), ("Komentarz", "Komentarz") })
                WidokListy.Columns.AddVisible(pole, opis);
            InitializeComponent();
        }

        public xPZOdpady_Lista Okno_Dokument => this;

        private void InitializeComponent()
        {
            this.PaskiNarzedzi = new BarManager();
            this.PasekNarzedzi = new Bar();
            this.PrzyciskOdswiez = new BarButtonItem { Name = "PrzyciskOdswiez", Caption = "Odśwież" };
            this.PrzyciskDodaj = new BarButtonItem { Name = "PrzyciskDodaj", Caption = "Dodaj" };
            this.PrzyciskModyfikuj = new BarButtonItem { Name = "PrzyciskModyfikuj", Caption = "Modyfikuj" };
            this.PrzyciskUsun = new BarButtonItem { Name = "PrzyciskUsun", Caption = "Usuń" };
            this.MenuDrukuj = new BarSubItem { Name = "MenuDrukuj", Caption = "Drukuj" };
            this.MenuDrukuj_Podglad = new BarButtonItem { Name = "MenuDrukuj_Podglad", Caption = "Podgląd wydruku" };
            this.MenuDrukuj_Drukuj = new BarButtonItem { Name = "MenuDrukuj_Drukuj", Caption = "Drukuj" };
            this.PasekNarzedzi.BarName = "PasekNarzedzi";
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.PasekNarzedzi);
            foreach (BarItem item in new BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.MenuDrukuj })
            {
                this.PaskiNarzedzi.Items.Add(item);
                this.PasekNarzedzi.AddItem(item);
            }
            foreach (BarItem item in new BarItem[] { this.MenuDrukuj_Podglad, this.MenuDrukuj_Drukuj })
            {
                this.PaskiNarzedzi.Items.Add(item);
                this.MenuDrukuj.AddItem(item);
            }
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
            this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.MenuDrukuj_Podglad.ItemClick += this.Wydruk_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.Wydruk_ItemClick;
            this.WidokListy.DoubleClick += this.PrzyciskModyfikuj_ItemClick;
        }

        private void PrzyciskOdswiez_ItemClick(object sender, EventArgs e)
        {
            Odswiez();
        }

        /// <summary>A new receipt in the PZ window, in its own unit of work (as Polecenia → PZ Odpady opens it); the list is read anew after.</summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            var sesja = new UnitOfWork();
            Edytuj(sesja, new xPZOdpady(sesja));
        }

        /// <summary>The focused receipt in the PZ window, in its own unit of work.</summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, EventArgs e)
        {
            if (Dokument == null) return;
            var sesja = new UnitOfWork();
            Edytuj(sesja, sesja.GetObjectByKey<xPZOdpady>(Dokument.Id));
        }

        private void Edytuj(UnitOfWork sesja, xPZOdpady dokument)
        {
            using (var okno = new xPZOdpady_Okno { Sesja = sesja, xModel = dokument, Size = new System.Drawing.Size(900, 720), StartPosition = FormStartPosition.CenterParent })
                okno.ShowDialog(this);
            Odswiez();
        }

        /// <summary>Deletes the focused receipt with its lines, after a question.</summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Dokument == null || Okna.Tak(this, "Czy na pewno usunąć dokument PZ " + Dokument.NumerPelny + "?") != DialogResult.Yes) return;
            using (var sesja = new UnitOfWork())
            {
                sesja.GetObjectByKey<xPZOdpady>(Dokument.Id)?.Delete();
                sesja.CommitChanges();
            }
            Odswiez();
        }

        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dokument?.Drukuj(e.Item == MenuDrukuj_Podglad, Dokument.UUID);
        }
    }
}
