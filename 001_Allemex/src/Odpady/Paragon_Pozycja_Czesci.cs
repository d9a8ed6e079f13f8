// Stands in for what the receipt line window (Paragon_Pozycja_Okno) asks of a line's part and no
// file holds: the part (the catalogue goods Towar of the line's ID_Towaru) with its price lists,
// and the two pickers that put a part on the line: from the parts warehouse and from the catalogue.
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Allemex.Odpady
{
    /// <summary>The part a receipt line sells: the catalogue goods of its ID_Towaru (none when 0).</summary>
    public class Paragon_Pozycja_Czesc
    {
        readonly Paragon_Pozycja Pozycja;
        public Towar Towar => Pozycja.ID_Towaru == 0 ? null : Pozycja.Session.GetObjectByKey<Towar>(Pozycja.ID_Towaru);

        public Paragon_Pozycja_Czesc(Paragon_Pozycja pozycja) { Pozycja = pozycja; }

        /// <summary>The kind of goods the part is (Towar.Typ; 0 without goods).</summary>
        public int ParagonTyp => Towar?.Typ ?? 0;

        /// <summary>Prices the line from the net price list of the number (2 CenaNetto_2, 3 CenaNetto_Przelew, else CenaNetto); a line without goods keeps its price.</summary>
        public void PrzeliczNettoZLista(int Lista)
        {
            Towar towar = Towar;
            if (towar == null) return;
            Pozycja.Cena_PrzedRabatem = Lista == 2 ? towar.CenaNetto_2 : Lista == 3 ? towar.CenaNetto_Przelew : towar.CenaNetto;
            Pozycja.Cena = Pozycja.Cena_PrzedRabatem;
        }
    }
}

namespace Allemex.Odpady.Wspolne
{
    /// <summary>A list to pick from: OK (or a double click) takes the focused row, Anuluj (Esc) closes it with nothing picked.</summary>
    public abstract class Paragon_Pozycja_WybierzCzesci : XtraForm
    {
        protected readonly Paragon_Pozycja Pozycja;
        protected readonly GridControl Lista = new GridControl { Dock = DockStyle.Fill };
        readonly DevExpress.XtraGrid.Views.Grid.GridView Widok;

        protected Paragon_Pozycja_WybierzCzesci(Paragon_Pozycja pozycja, string Tytul)
        {
            Pozycja = pozycja;
            Widok = new DevExpress.XtraGrid.Views.Grid.GridView(Lista);
            Lista.MainView = Widok;
            SimpleButton OK = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom };
            SimpleButton Anuluj = new SimpleButton { Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(Lista);
            Controls.Add(OK);
            Controls.Add(Anuluj);
            CancelButton = Anuluj;
            ClientSize = new System.Drawing.Size(600, 400);
            Text = Tytul;
            OK.Click += (s, e) => Wybierz();
            Widok.DoubleClick += (s, e) => Wybierz();
        }

        void Wybierz()
        {
            object wiersz = Widok.GetFocusedRow();
            if (wiersz == null) return;
            Przypisz(wiersz);
            DialogResult = DialogResult.OK;
        }

        /// <summary>Puts the picked row on the line.</summary>
        protected abstract void Przypisz(object Wiersz);
    }

    /// <summary>Picks a part in stock of the parts warehouse: its name, unit and VAT rate go on the line.</summary>
    public class Paragon_Pozycja_WybierzCzesci_MagazynCzesci : Paragon_Pozycja_WybierzCzesci
    {
        public Paragon_Pozycja_WybierzCzesci_MagazynCzesci(Paragon_Pozycja pozycja) : base(pozycja, "Magazyn części")
        {
            Lista.DataSource = new XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Zapis>(pozycja.Session).Where(c => c.IloscNaMagazynie > 0 && !c.CzyGrupa && !c.CzyAnulowany).ToList();
        }

        protected override void Przypisz(object Wiersz)
        {
            var czesc = (Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Zapis)Wiersz;
            Pozycja.NazwaTowaru = czesc.Nazwa;
            Pozycja.Jednostka = czesc.Miara;
            Pozycja.StawkaVat = (int)czesc.VAT;
        }
    }

    /// <summary>Picks goods of the catalogue: the line sells them (ID_Towaru, name, unit) at their price list's price.</summary>
    public class Paragon_Pozycja_WybierzCzesci_KatalogTowarow : Paragon_Pozycja_WybierzCzesci
    {
        public Paragon_Pozycja_WybierzCzesci_KatalogTowarow(Paragon_Pozycja pozycja) : base(pozycja, "Katalog towarów")
        {
            Lista.DataSource = new XPCollection<Towar>(pozycja.Session);
        }

        protected override void Przypisz(object Wiersz)
        {
            Towar towar = (Towar)Wiersz;
            Pozycja.ID_Towaru = towar.Id;
            Pozycja.NazwaTowaru = towar.NazwaTowaru;
            Pozycja.Jednostka = towar.Jednostka;
            Pozycja.Czesc.PrzeliczNettoZLista(Pozycja.Type);
        }
    }
}
