using System;
using System.Windows.Forms;
using Allemex.Odpady.DemontazPojazdow;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow.Allegro
{
    /// <summary>
    /// The listings (Aukcje → Aukcje lista): each stored Aukcja with its part, price and state; a new
    /// one is made for a part picked from the parts stock, and every listing is edited in
    /// Aukcja_Okno, in a unit of work of its own.
    /// </summary>
    public class Aukcja_Lista : XtraForm
    {
        private XPCollection<Allemex.Allegro.Model.Aukcja> Dane;
        private GridView WidokListy;

        public Aukcja_Lista()
        {
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Faktury.ProstaLista.Odswiez(Dane, WidokListy);
        }

        /// <summary>Opens the listing of the part in its window; its OK stores both, and the list reads the listings again.</summary>
        private void Otworz(UnitOfWork Sesja, Allemex.Allegro.Model.Aukcja Aukcja, MagazynPojazdy_Czesci Czesc)
        {
            using (Sesja)
            using (var Okno = new Aukcja_Okno { xModel = Aukcja, xCzesc = Czesc })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    Aukcja.Save();
                    Czesc?.Save();
                    Sesja.CommitChanges();
                    PrzyciskOdswiez_ItemClick(null, null);
                }
        }

        /// <summary>A new listing of a part picked from the parts stock (one listing a part: a part already listed opens its listing).</summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            int Id;
            using (var Wybor = new MagazynPojazdy_Czesci_Lista())
            {
                if (Wybor.ShowDialog(this) != DialogResult.OK || Wybor.xModel == null) return;
                Id = Wybor.xModel.Id;
            }
            var Sesja = new UnitOfWork(Dane.Session.DataLayer);
            var Czesc = Sesja.GetObjectByKey<MagazynPojazdy_Czesci>(Id);
            var Aukcja = Czesc.Aukcja ?? new Allemex.Allegro.Model.Aukcja(Sesja)
            {
                Tytul = (Czesc.NazwaCzesci + " " + Czesc.Marka + " " + Czesc.Model).Trim(),
                CenaKupTeraz = Czesc.CenaBrutto,
                LiczbaSztuk = 1,
                KosztWysylki = Allemex.Allegro.Model.KosztWysylki.ZnajdzDomyslny(Sesja)
            };
            Otworz(Sesja, Aukcja, Czesc);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Allemex.Allegro.Model.Aukcja Wybrana)) return;
            var Sesja = new UnitOfWork(Dane.Session.DataLayer);
            var Aukcja = Sesja.GetObjectByKey<Allemex.Allegro.Model.Aukcja>(Wybrana.Id);
            Otworz(Sesja, Aukcja, Sesja.FindObject<MagazynPojazdy_Czesci>(new DevExpress.Data.Filtering.BinaryOperator("Aukcja", Aukcja)));
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is Allemex.Allegro.Model.Aukcja Aukcja)) return;
            if (XtraMessageBox.Show("Czy na pewno usunąć aukcję " + Aukcja.Tytul + "?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            foreach (var Czesc in new XPCollection<MagazynPojazdy_Czesci>(Aukcja.Session, new DevExpress.Data.Filtering.BinaryOperator("Aukcja", Aukcja)))
            {
                Czesc.Aukcja = null;
                Czesc.Save();
            }
            Aukcja.Delete();
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        private void InitializeComponent()
        {
            Dane = new XPCollection<Allemex.Allegro.Model.Aukcja>(XpoDefault.Session);
            WidokListy = Allemex.Faktury.ProstaLista.Zbuduj(this, Dane, new (string, ItemClickEventHandler)[] {
                ("Odśwież", PrzyciskOdswiez_ItemClick), ("Dodaj", PrzyciskDodaj_ItemClick), ("Modyfikuj", PrzyciskModyfikuj_ItemClick), ("Usuń", PrzyciskUsun_ItemClick) },
                new[] { "NumerAukcji", "Tytul", "NazwaCzesci", "Marka", "Model", "KodKreskowy", "CenaKupTeraz", "LiczbaSztuk", "Konto.Login", "DataWystawienia", "IloscZdjec", "Zapakowano", "Wyslano" },
                new[] { "Numer aukcji", "Tytuł", "Część", "Marka", "Model", "Kod kreskowy", "Cena Kup Teraz", "Ilość sztuk", "Konto Allegro", "Data wystawienia", "Zdjęcia", "Zapakowano", "Wysłano" }, PrzyciskModyfikuj_ItemClick);
            Text = "Aukcje";
        }
    }
}
