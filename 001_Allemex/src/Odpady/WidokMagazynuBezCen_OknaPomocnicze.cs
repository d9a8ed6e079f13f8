// Stand-ins, written from their callers in WidokMagazynuBezCen_Okno, for the windows the warehouse view without prices opens: the receipt/issue documents go to the waste service as the priced view's do (MagazynDokument_Okno, service paths guessed), the operations are listed from the program's data.
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The program's warehouse as the waste service knows it: its number (Id) and name.</summary>
    internal static class MagazynUslugi
    {
        internal static Dodatki.Magazyn_ViewModel Z(Magazyn Magazyn) =>
            Magazyn == null ? null : new Dodatki.Magazyn_ViewModel { Numer = Magazyn.Id, Nazwa = Magazyn.NazwaMagazynu };
    }

    /// <summary>Receipt of a waste on a KPO card into the warehouse (no item chosen beforehand).</summary>
    public class PrzyjmijOdpady_KPO_Okno : MagazynDokument_Okno
    {
        public PrzyjmijOdpady_KPO_Okno(Magazyn Magazyn)
            : base("Przyjęcie odpadu (KPO)", "magazyny/odpady/przyjecie/kpo", MagazynUslugi.Z(Magazyn), 0, "", null, null, null, null, null) { }
    }

    /// <summary>Receipt of equipment on a KPO card into the warehouse.</summary>
    public class PrzyjmijSprzet_KPO_Okno : MagazynDokument_Okno
    {
        public PrzyjmijSprzet_KPO_Okno(Magazyn Magazyn)
            : base("Przyjęcie sprzętu (KPO)", "magazyny/odpady/sprzet/przyjecie/kpo", MagazynUslugi.Z(Magazyn), 0, "", null, null, null, null, null) { }
    }

    /// <summary>Receipt of a waste on a PZ document.</summary>
    public class PrzyjmijOdpady_PZ_Okno : MagazynDokument_Okno
    {
        public PrzyjmijOdpady_PZ_Okno(Magazyn Magazyn)
            : base("Przyjęcie odpadu (PZ)", "magazyny/odpady/przyjecie/pz", MagazynUslugi.Z(Magazyn), 0, "", null, null, null, null, null) { }
    }

    /// <summary>Issue of a waste on a WZ document.</summary>
    public class WydajOdpady_WZ_Okno : MagazynDokument_Okno
    {
        public WydajOdpady_WZ_Okno(Magazyn Magazyn)
            : base("Wydanie odpadu (WZ)", "magazyny/odpady/wydanie/wz", MagazynUslugi.Z(Magazyn), 0, "", null, null, null, null, null) { }
    }

    /// <summary>Issue of equipment on a WZ document.</summary>
    public class WydajSprzet_WZ_Okno : MagazynDokument_Okno
    {
        public WydajSprzet_WZ_Okno(Magazyn Magazyn)
            : base("Wydanie sprzętu (WZ)", "magazyny/odpady/sprzet/wydanie/wz", MagazynUslugi.Z(Magazyn), 0, "", null, null, null, null, null) { }
    }

    /// <summary>Internal issue (RW) of the equipment chosen in the list.</summary>
    public class WydajSprzet_RW_Okno : MagazynDokument_Okno
    {
        public WydajSprzet_RW_Okno(Magazyn Magazyn, Sprzet Sprzet)
            : base("Rozchód wewnętrzny sprzętu (RW)", "magazyny/odpady/sprzet/wydanie/rw", MagazynUslugi.Z(Magazyn), Sprzet?.Id ?? 0, Sprzet?.Nazwa, null, null, null, null, null) { }
    }

    /// <summary>Issue of a waste transfer protocol (PPO2) of waste or of equipment.</summary>
    public class Wystaw_PPO2_Okno : MagazynDokument_Okno
    {
        public enum TryWydania { Odpady, Sprzet }

        public Wystaw_PPO2_Okno(TryWydania Tryb)
            : base("Protokół przekazania (PPO2)", Tryb == TryWydania.Odpady ? "magazyny/odpady/wydanie/ppo2" : "magazyny/odpady/sprzet/wydanie/ppo2", null, 0, Tryb.ToString(), null, null, null, null, null) { }
    }

    /// <summary>Internal issue (RW) of waste or of equipment, the warehouse and item chosen in the document.</summary>
    public class Wystaw_RW_Okno : MagazynDokument_Okno
    {
        public enum TryWydania { Odpady, Sprzet }

        public Wystaw_RW_Okno(TryWydania Tryb)
            : base("Rozchód wewnętrzny (RW)", Tryb == TryWydania.Odpady ? "magazyny/odpady/wydanie/rw" : "magazyny/odpady/sprzet/wydanie/rw", null, 0, Tryb.ToString(), null, null, null, null, null) { }
    }

    /// <summary>Issue of the start document (PDS) of a container of the given kind in the warehouse.</summary>
    public class WystawNumer_START : MagazynDokument_Okno
    {
        public WystawNumer_START(Kontener.KontenerTypow Typ, Magazyn Magazyn, Towar Towar)
            : base("Wystawienie dokumentu PDS", "magazyny/odpady/kontener/" + Typ.ToString().ToLowerInvariant() + "/start", MagazynUslugi.Z(Magazyn), Towar?.Id ?? 0, Towar?.Nazwa ?? Typ.ToString(), null, null, null, null, null) { }
    }

    /// <summary>Inter-warehouse move (PMM) of the equipment of a group and kind (of waste when the flag says so).</summary>
    public class Wystaw_PMM_Okno : MagazynDokument_Okno
    {
        public Wystaw_PMM_Okno(bool Odpady, string NumerGrupy, string NumerRodzaju)
            : base("Przesunięcie międzymagazynowe (PMM)", Odpady ? "magazyny/odpady/pmm" : "magazyny/odpady/sprzet/pmm", null, 0, NumerGrupy + "/" + NumerRodzaju, null, null, null, null, null) { }
    }

    /// <summary>
    /// The warehouse operations of one item, from the program's data (of the warehouse when one is
    /// given): a read-only list.
    /// </summary>
    public class ListaOperacjiMagazynowych_Okno : DevExpress.XtraEditors.XtraForm
    {
        protected readonly XPCollection Dane;

        protected ListaOperacjiMagazynowych_Okno(string Tytul, System.Type Klasa, CriteriaOperator Warunek)
        {
            Dane = new XPCollection(XpoDefault.Session, Klasa, Warunek);
            var Lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            var WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            Lista.MainView = WidokListy;
            WidokListy.GridControl = Lista;
            WidokListy.OptionsBehavior.Editable = false;
            Lista.DataSource = Dane;
            Controls.Add(Lista);
            Text = Tytul;
            ClientSize = new System.Drawing.Size(1000, 400);
        }
    }

    /// <summary>The issues of a waste (MagazynOdpady_Wydanie of that item; without one, those from its receipts of the goods name and waste code given).</summary>
    public class WidokOperacjiMagazynowych_Odpady_Okno : ListaOperacjiMagazynowych_Okno
    {
        public WidokOperacjiMagazynowych_Odpady_Okno(Magazyn Magazyn, Towar Towar, string NazwaTowaru = null, string KodOdpadu = null)
            : base("Operacje magazynowe - " + (Towar?.Nazwa ?? NazwaTowaru), typeof(Dodatki.MagazynOdpady_Wydanie),
                  CriteriaOperator.And(Towar != null ? new BinaryOperator("Towar", Towar)
                      : CriteriaOperator.And(new BinaryOperator("MagazynOdpady_Przyjecie.NazwaTowaru", NazwaTowaru), new BinaryOperator("MagazynOdpady_Przyjecie.KodOdpadu", KodOdpadu)),
                      Magazyn == null ? null : new BinaryOperator("IdMagazynu", Magazyn.Id))) { }
    }

    /// <summary>The receipts of equipment of the item's group and kind (MagazynSprzet_Przyjecie).</summary>
    public class WidokOperacjiMagazynowych_Sprzet_Okno : ListaOperacjiMagazynowych_Okno
    {
        public WidokOperacjiMagazynowych_Sprzet_Okno(Magazyn Magazyn, Sprzet Sprzet)
            : this(Magazyn, Sprzet?.Nazwa, Sprzet?.NumerGrupy, Sprzet?.NumerRodzaju) { }

        /// <summary>The same, for equipment a document names by its group and kind (the PNS list's histories).</summary>
        public WidokOperacjiMagazynowych_Sprzet_Okno(Magazyn Magazyn, string Nazwa, string NumerGrupy, string NumerRodzaju)
            : base("Operacje magazynowe - " + Nazwa, typeof(Dodatki.MagazynSprzet_Przyjecie),
                  CriteriaOperator.And(new BinaryOperator("NumerGrupy", NumerGrupy), new BinaryOperator("NumerRodzaju", NumerRodzaju),
                      Magazyn == null ? null : new BinaryOperator("IdMagazynu", Magazyn.Id))) { }
    }
}
