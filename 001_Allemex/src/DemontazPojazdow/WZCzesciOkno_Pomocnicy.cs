// Written from their callers in WZCzesciOkno (the parts issue document): the condition it filters the released lots by, their reading, the lot and contractor pickers and the printout.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// A condition on the released lots of parts: the criteria for the program's data, and as text
    /// ([field] = 'value') for the SQL lists of the pickers.
    /// </summary>
    public class Wyrazenie
    {
        public CriteriaOperator Kryterium { get; }

        Wyrazenie(CriteriaOperator Kryterium) { this.Kryterium = Kryterium; }

        /// <summary>The field equals the value.</summary>
        public static Wyrazenie Eq(string Pole, object Wartosc) => new Wyrazenie(new BinaryOperator(Pole, Wartosc));

        public override string ToString() => Kryterium.ToString();
    }

    /// <summary>The released lots of parts (MagazynPojazdy_Czesci_Wydanie) meeting a condition (all without one).</summary>
    public class DaneCzesciWydania
    {
        public List<MagazynPojazdy_Czesci_Wydanie> Pozycje { get; private set; } = new List<MagazynPojazdy_Czesci_Wydanie>();
        readonly Session Sesja;

        protected DaneCzesciWydania(Session Sesja) { this.Sesja = Sesja; }

        public DaneCzesciWydania(Session Sesja, Wyrazenie Warunek) : this(Sesja) { Inicjuj(Warunek); }

        /// <summary>Reads the lots of the condition again.</summary>
        public void Inicjuj(Wyrazenie Warunek) =>
            Pozycje = new XPCollection<MagazynPojazdy_Czesci_Wydanie>(Sesja, Warunek?.Kryterium).ToList();
    }

    /// <summary>Upkeep of the parts information: the lots of a condition read on demand (Inicjuj), e.g. to count a supplier's lots.</summary>
    public class PielegnacjaInformacje : DaneCzesciWydania
    {
        public PielegnacjaInformacje(Session Sesja) : base(Sesja) { }
    }

    /// <summary>
    /// Picks a contractor (the supplier of the lots) of the unit of work: starts on Model, and OK
    /// leaves the picked one in Model.
    /// </summary>
    public class KontrahenciOkno : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        public UnitOfWork Sesja { get; set; }
        public xKontrahent Model { get; set; }

        public KontrahenciOkno() : base("Wybierz kontrahenta", "Nazwa", new object[0]) { }

        protected override void OnLoad(EventArgs e)
        {
            Lista.Items.AddRange(new XPCollection<xKontrahent>(Sesja, null, new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending)).ToArray());
            Lista.SelectedItem = Model;
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK) Model = Wybrany<xKontrahent>();
            base.OnFormClosed(e);
        }
    }

    /// <summary>A picker's list field: its text (Tekst) narrows the lots; Filtr_Str is the SQL condition of its list on the server.</summary>
    public class PoleFiltru : DevExpress.XtraEditors.ComboBoxEdit
    {
        public string Filtr_Str { get; set; }
        public string Tekst { get => Text; set => Text = value; }
    }

    /// <summary>
    /// Picks a lot of parts with pieces of the model's warehouse kind, narrowed by the part, make
    /// and model typed; OK leaves the picked lot in Model.
    /// </summary>
    public class PojazdyPozycja_Okno : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        public UnitOfWork Sesja { get; set; }
        public object Model { get; set; }
        public PoleFiltru cmbCzesc = new PoleFiltru(), cmbMarka = new PoleFiltru(), cmbModel = new PoleFiltru();
        int TypMagazynu;

        public PojazdyPozycja_Okno() : base("Wybierz część", "", new object[0])
        {
            Lista.FormattingEnabled = true;
            Lista.Format += (s, e) =>
            {
                var p = (MagazynPojazdy_Czesci_Wydanie)e.ListItem;
                e.Value = p.Czesc?.NazwaCzesci + " | " + p.Marka + " " + p.Model + " | " + p.NrKatalogowy + " | szt. " + p.Ilosc;
            };
            var Filtry = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            foreach (var Pole in new[] { cmbCzesc, cmbMarka, cmbModel })
            {
                Pole.Width = 150;
                Pole.TextChanged += (s, e) => { if (Sesja != null) Okno_Inicjuj(); };
                Filtry.Controls.Add(Pole);
            }
            Controls.Add(Filtry);
        }

        /// <summary>Takes the warehouse kind of the model given.</summary>
        public void InicjujModel() => TypMagazynu = (Model as MagazynPojazdy_Czesci_Wydanie)?.typ_magazynu ?? 0;

        /// <summary>Lists the lots with pieces of that kind whose part, make and model start with the texts typed.</summary>
        public void Okno_Inicjuj()
        {
            Func<string, string, bool> pasuje = (wartosc, tekst) => string.IsNullOrEmpty(tekst) || (wartosc ?? "").StartsWith(tekst, StringComparison.CurrentCultureIgnoreCase);
            Lista.Items.Clear();
            Lista.Items.AddRange(new XPCollection<MagazynPojazdy_Czesci_Wydanie>(Sesja, new BinaryOperator("typ_magazynu", TypMagazynu))
                .Where(p => p.Ilosc > 0 && pasuje(p.Czesc?.NazwaCzesci, cmbCzesc.Tekst) && pasuje(p.Marka, cmbMarka.Tekst) && pasuje(p.Model, cmbModel.Tekst))
                .ToArray());
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK) Model = Wybrany<MagazynPojazdy_Czesci_Wydanie>();
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// The printout of the parts issue: its header values (Ustaw: contractor, number, date,
    /// comment, printout name) over the table of the lots given (Dane).
    /// </summary>
    public class DemontazPojazdow_WydrukZebranaDokumentacjaRodo : Allemex.Wydruki.WydrukListyUniwersalny
    {
        public Dictionary<string, string> Parametry { get; set; } = new Dictionary<string, string>();
        public DaneCzesciWydania Dane { get; set; }

        public void Ustaw(string Nazwa, string Wartosc) => Parametry[Nazwa] = Wartosc;

        protected override void OnBeforePrint(System.ComponentModel.CancelEventArgs e)
        {
            Func<string, string> p = n => Parametry.TryGetValue(n, out var w) ? w : "";
            DrukujPrzegladTablicyNaglowek.Text = p("NazwaWydruku") + " " + p("Numer") + " z dnia " + p("DataWystawienia") + "\n" + p("Kontrahent") + "\n" + p("Komentarz");
            Tabela.Rows.Clear();
            DodajWiersz("Część", "Marka", "Model", "Nr katalogowy", "Ilość");
            foreach (var l in Dane?.Pozycje ?? new List<MagazynPojazdy_Czesci_Wydanie>())
                DodajWiersz(l.Czesc?.NazwaCzesci, l.Marka, l.Model, l.NrKatalogowy, l.Ilosc.ToString());
            base.OnBeforePrint(e);
        }
    }
}
