// The helpers the PPS 2 protocol window (PPS_2_Okno) calls and that nothing else in the program
// holds: its checks and messages, the document block, the dictionary sessions, the change log,
// the owner of the windows it opens, the stored layouts and the contractor/transporter
// dictionaries of the protocol (over the contractors, xKontrahent).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Dokumenty.ZSEiE
{
    public partial class PPS_2_Okno
    {
        /// <summary>Holds the window's redrawing while a handler changes the document.</summary>
        PPS_2_Rysowanie ds => rysowanie ?? (rysowanie = new PPS_2_Rysowanie(this));
        PPS_2_Rysowanie rysowanie;

        const string Sprzet_InneMaszyny = "Inne maszyny i urządzenia";
        const string Sprzet_KodUniwersalny = "Sprzęt - kod uniwersalny";
        const string Odpady_InneMaszyny = "Inne odpady";
        const string Odpady_KodUniwersalny = "Odpady - kod uniwersalny";

        /// <summary>The message shown to the user after a save or when an action cannot go on.</summary>
        string InformacjaPrzyZapisie
        {
            get => informacjaPrzyZapisie;
            set { informacjaPrzyZapisie = value; if (!string.IsNullOrEmpty(value)) XtraMessageBox.Show(value, "Informacja"); }
        }
        string informacjaPrzyZapisie;

        void NapelnijKomunikatError(string Komunikat) =>
            XtraMessageBox.Show(Komunikat, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>Gives the result of a check on; a failed check is reported to the user.</summary>
        bool KontrolaError(bool Wynik)
        {
            if (!Wynik)
                NapelnijKomunikatError("Operacja niedostępna dla tej pozycji dokumentu.");
            return Wynik;
        }

        /// <summary>Every line of the document has its dictionary entry (equipment and waste).</summary>
        bool KontrolaUrzadzenia(bool Zapisanie) =>
            model.Sprzet.All(s => s.Ewidencja != null) && model.Odpady.All(o => o.Ewidencja != null);

        /// <summary>Lines are added only while the document is on no transfer protocol yet.</summary>
        bool KontrolawProtokole()
        {
            if (model.Protokoly.Count == 0)
                return true;
            NapelnijKomunikatError("Dokument jest już ujęty w protokole przekazania.");
            return false;
        }

        /// <summary>Copies the key values (name, codes, product) of the entry into the new one.</summary>
        void ZnaczenieKluczePrzesylaneDoSlownika(PPS_2_SlownikSprzet Nowy, PPS_2_SlownikSprzet Stary)
        {
            if (Stary != null) PPS_2_Kopia.Kopiuj(Stary, Nowy);
        }

        void ZnaczenieKluczePrzesylaneDoSlownika(PPS_2_SlownikOdpady Nowy, PPS_2_SlownikOdpady Stary)
        {
            if (Stary != null) PPS_2_Kopia.Kopiuj(Stary, Nowy);
        }

        /// <summary>
        /// Hands the document to the window: its lines, cards and collection reports to the lists,
        /// and its header fields to their editors.
        /// </summary>
        void PowiazDane()
        {
            Lista_Sprzet.DataSource = model.Sprzet;
            Lista_Odpady.DataSource = model.Odpady;
            Lista_Protokoly.DataSource = model.Dokumenty;
            Lista_Podsumowanie.DataSource = model.Podsumowanie;
            Lista_KPO.DataSource = model.KartyPozycji().Select(k => new PPS_2_KPO_Lista { KPO = k }).ToList();
            // The warehouses and the vehicles' registration numbers (first none) the lines' editors offer.
            object[] Magazyny = new XPCollection<Allemex.Odpady.Magazyn>(sesja).Select(m => (object)m.NazwaMagazynu).ToArray();
            object[] Pojazdy = new[] { "" }.Concat(new XPCollection<xKontrahent_Pojazd>(sesja).Select(p => p.NumerRejestracyjny)).Distinct().ToArray();
            foreach (DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor in new[] { Edytor_Sprzet_Magazyn, Edytor_Odpady_Magazyn })
            {
                Edytor.Items.Clear();
                Edytor.Items.AddRange(Magazyny);
            }
            Edytor_Sprzet_NrRejestracyjny.Items.Clear();
            Edytor_Sprzet_NrRejestracyjny.Items.AddRange(Pojazdy);
            foreach (Tuple<BaseEdit, string> Pole in new[] {
                Tuple.Create((BaseEdit)Numer, "Numer"), Tuple.Create((BaseEdit)NumerObcy, "NumerObcy"), Tuple.Create((BaseEdit)NumerDokumentu, "NumerDokumentu"),
                Tuple.Create((BaseEdit)DataWystawienia, "DataWystawienia"), Tuple.Create((BaseEdit)Wystawiajacy, "Wystawiajacy"), Tuple.Create((BaseEdit)NumerZlecenia, "NumerZlecenia"),
                Tuple.Create((BaseEdit)NumerKwituWagowego, "NumerKwituWagowego"), Tuple.Create((BaseEdit)Komentarz, "Komentarz"), Tuple.Create((BaseEdit)Uwagi, "Uwagi"),
                Tuple.Create((BaseEdit)ZbiorczaKPO, "ZbiorczaKPO"), Tuple.Create((BaseEdit)KosztTransportu, "KosztTransportu"), Tuple.Create((BaseEdit)MiejsceOdbioru, "MiejsceOdbioru"),
                Tuple.Create((BaseEdit)Transportujacy_Info, "Transportujacy_Info"), Tuple.Create((BaseEdit)Spedytor_Info, "Spedytor_Info"), Tuple.Create((BaseEdit)KontrahentZbiorka_Info, "KontrahentZbiorka_Info") })
            {
                Pole.Item1.DataBindings.Clear();
                Pole.Item1.DataBindings.Add("EditValue", model, Pole.Item2, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        /// <summary>
        /// Makes the picked series the document's numbering series. A series handed by its Id is
        /// shown (and so picked) as that series; Id 0 shows the document's own.
        /// </summary>
        void Serie_Wybrano(object Seria)
        {
            if (Seria is int id)
                cmbSeria.EditValue = id == GlobalSetup.DB_Identyfikator0 ? model.Seria : sesja.GetObjectByKey<PPS_2_SeriaNumeracji>(id);
            else if (Seria is PPS_2_SeriaNumeracji s)
                model.Seria = s;
        }

        void cmbSeria_EditValueChanged(object sender, EventArgs e) => Serie_Wybrano(cmbSeria.EditValue);
    }

    /// <summary>Suspends and resumes the layout of a window around a change.</summary>
    public class PPS_2_Rysowanie
    {
        readonly Control okno;

        public PPS_2_Rysowanie(Control Okno) { okno = Okno; }

        public void PrzypiszRys() => okno.SuspendLayout();

        public void ZakonczRys() => okno.ResumeLayout(true);
    }

    /// <summary>The rules of a PPS protocol common to its windows.</summary>
    public static class xPPS
    {
        /// <summary>An archived protocol is blocked: its window changes and saves nothing.</summary>
        public static bool BlokadaDocelowa(PPS_2 Dokument, Session Sesja) => Dokument == null || Dokument.Archiwum;
    }

    /// <summary>The database names and the empty identifier the windows use.</summary>
    public static class GlobalSetup
    {
        public const string dbSlownikKontrahenci = "SlownikKontrahenci";
        public const string dbSlownikOdpady = "SlownikOdpady";
        public const int DB_Identyfikator0 = 0;
    }

    /// <summary>The permissions of the workstation (section Uprawnienia of program.ini).</summary>
    public static class GlobalSystemSetup
    {
        public const string uprawnienie_Parallel = "Parallel";

        public static bool MaDostepDo(string Uprawnienie) =>
            bool.TryParse(Allemex.Program.plikIni.ReadValue("Uprawnienia", Uprawnienie), out bool jest) && jest;
    }

    /// <summary>The sessions on the dictionary databases (one data store here).</summary>
    public static class SqlCommonExpressionsHelperWspolny
    {
        public static UnitOfWork Sesja__WyrenderujPolaczenie(string Baza, Type Typ, bool Pula) =>
            new UnitOfWork { PoolingEnabled = Pula };
    }

    /// <summary>The log of the saved records (record, key, user, time), kept while the program runs.</summary>
    public static class RejestrZmian
    {
        public static readonly List<string> Wpisy = new List<string>();

        public static void MO_Save(XPBaseObject Obiekt)
        {
            if (Obiekt == null) return;
            Wpisy.Add($"{DateTime.Now:yyyy-MM-dd HH:mm:ss};{Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa};{Obiekt.GetType().Name};{Obiekt.Session?.GetKeyValue(Obiekt)}");
        }
    }

    /// <summary>Gives the windows opened from a window the same MDI parent (or that window as owner).</summary>
    public static class MDIWspolne
    {
        public static void UstawWlasciciela(Form Wlasciciel, Form Okno)
        {
            if (Wlasciciel.MdiParent != null)
                Okno.MdiParent = Wlasciciel.MdiParent;
            else
                Okno.Owner = Wlasciciel;
        }
    }

    /// <summary>Reading of typed numbers.</summary>
    public static class smf
    {
        /// <summary>A number typed with a comma or a dot as the decimal separator.</summary>
        public static bool WartoscNaLiczbe(string Tekst, out decimal Wartosc) =>
            decimal.TryParse((Tekst ?? "").Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out Wartosc);

        /// <summary>The size of the text laid out within the width.</summary>
        public static SizeF MeasureString(this Font Czcionka, string Tekst, int Szerokosc) =>
            TextRenderer.MeasureText(Tekst ?? "", Czcionka, new Size(Szerokosc, 0), TextFormatFlags.WordBreak);

        /// <summary>The record of the given class tied to the contractor (its Kontrahent); null when none.</summary>
        public static object DecyzjaZamian_Pobierz(this xKontrahent Kontrahent, Type Typ) =>
            Kontrahent?.Session.FindObject(Typ, new BinaryOperator("Kontrahent", Kontrahent));
    }

    /// <summary>The stored width of a window's control (key of its name in the window's section of program.ini).</summary>
    public class FormUstawienia
    {
        public int Szerokosc { get; set; }

        public static FormUstawienia Odczytaj(string Sekcja, string Nazwa) =>
            int.TryParse(Allemex.Program.plikIni.ReadValue(Sekcja, Nazwa), out int w) && w > 0 ? new FormUstawienia { Szerokosc = w } : null;

        public void Przywroc(Control Kontrolka) => Kontrolka.Width = Szerokosc;
    }

    /// <summary>A contractor as the protocol's dictionary picks it (customer, billing or collective party).</summary>
    public class PPS_2_Slownik_Kontrahent : xKontrahent
    {
        int fSeria_ID;

        public PPS_2_Slownik_Kontrahent() : base() { }
        public PPS_2_Slownik_Kontrahent(Session session) : base(session) { }

        /// <summary>The Id of the PPS numbering series of the contractor's documents.</summary>
        public int Seria_ID { get => fSeria_ID; set => SetPropertyValue(nameof(Seria_ID), ref fSeria_ID, value); }

        [NonPersistent]
        public string Nr { get => DowodOsobisty; set => DowodOsobisty = value; }
        [NonPersistent]
        public string Regon { get => REGON; set => REGON = value; }
        [NonPersistent]
        public string Telefon1 { get => Telefon; set => Telefon = value; }

        [NonPersistent]
        public PPS_2_Slownik_Zasob_Kontrahent Zasob => new PPS_2_Slownik_Zasob_Kontrahent(this);
    }

    /// <summary>The address data of a dictionary contractor, over the contractor's own fields.</summary>
    public class PPS_2_Slownik_Zasob_Kontrahent
    {
        /// <summary>The class of the transporter's record tied to a contractor.</summary>
        public static readonly Type xDecyzjaZamian = typeof(Allemex.Odpady.DaneTransporterzy);

        readonly xKontrahent k;

        public PPS_2_Slownik_Zasob_Kontrahent(xKontrahent Kontrahent) { k = Kontrahent; }

        public string Miasto { get => k.Miasto; set => k.Miasto = value; }
        public string KodPocztowy { get => k.KodPocztowy; set => k.KodPocztowy = value; }
        public string Przedrostek { get; set; }
        public string Ulica { get => k.Ulica; set => k.Ulica = value; }
        public string Dom { get => k.NumerDomu; set => k.NumerDomu = value; }
        public string Lokal { get => k.NumerLokalu; set => k.NumerLokalu = value; }
        public string Email { get => k.AdresEmail; set => k.AdresEmail = value; }

        /// <summary>The contractor's addresses: its own (Id) and its archived ones.</summary>
        public List<xKontrahent> Adresy => new[] { k }.Concat(k.AdresyArchiwalne).ToList();

        public int AdresID => k.Id;

        /// <summary>The default PPS numbering series (0 when none is marked default).</summary>
        public int SeriaID => k.Session.FindObject<PPS_2_SeriaNumeracji>(new BinaryOperator("Domyslna", true))?.Id ?? GlobalSetup.DB_Identyfikator0;
    }

    /// <summary>A transporter as the protocol's dictionary picks it (transporter or forwarder).</summary>
    public class PPS_2_Slownik_Transport : xKontrahent
    {
        public PPS_2_Slownik_Transport() : base() { }
        public PPS_2_Slownik_Transport(Session session) : base(session) { }
    }

    /// <summary>A row of the protocol's transfer cards.</summary>
    public class PPS_2_KPO_Lista
    {
        public Allemex.Odpady.xKPO KPO { get; set; }
    }

    /// <summary>The transfer card window (xKPO_Okno) opened on a card of the protocol.</summary>
    public class PPS_2_Okno_KPO : Allemex.Odpady.xKPO_Okno
    {
        public Allemex.Odpady.xKPO xData { get => xModel; set => xModel = value; }
    }
}

namespace Allemex.Odpady
{
    /// <summary>A transporter's record tied to a contractor (its permit data).</summary>
    public class DaneTransporterzy : XPLiteObject
    {
        int fId;
        Allemex.Kontrahenci.xKontrahent fKontrahent;
        string fNazwa;
        string fNumerDecyzji;

        public DaneTransporterzy() : base() { }
        public DaneTransporterzy(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        public Allemex.Kontrahenci.xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        [Size(255)]
        public string NumerDecyzji { get => fNumerDecyzji; set => SetPropertyValue(nameof(NumerDecyzji), ref fNumerDecyzji, value); }
    }
}
