using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>A goods item of a waste warehouse with its stock.</summary>
    [Persistent("magazyn_odpady_towary")]
    public class MagazynOdpady_Towary : XPObject
    {
        public MagazynOdpady_Towary(Session session) : base(session) { }

        int fIdTowaru;
        public int IdTowaru
        {
            get { return fIdTowaru; }
            set { SetPropertyValue<int>("IdTowaru", ref fIdTowaru, value); }
        }

        int fIdMagazynu;
        public int IdMagazynu
        {
            get { return fIdMagazynu; }
            set { SetPropertyValue<int>("IdMagazynu", ref fIdMagazynu, value); }
        }

        string fKodTowaru;
        [Size(50)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue<string>("KodTowaru", ref fKodTowaru, value); }
        }

        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        string fKodOdpadu;
        [Size(20)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        /// <summary>The stock in kg: what remains of the warehouse's receipts of the goods item's name and waste code.</summary>
        [NonPersistent]
        public decimal Stan => Allemex.Dodatki.MagazynOdpady_Przyjecie.PrzyjeciaTowaru(Session, IdMagazynu, NazwaTowaru, KodOdpadu).Sum(p => p.PozostalaMasa);

        /// <summary>
        /// Makes the warehouse's goods item of that name and waste code when the warehouse first
        /// receives it (its IdTowaru, goods code and price from the goods definition of that name, if any).
        /// </summary>
        public static void Przyjmij(Session sesja, int IdMagazynu, string NazwaTowaru, string KodOdpadu)
        {
            if (sesja.FindObject<MagazynOdpady_Towary>(PersistentCriteriaEvaluationBehavior.InTransaction, CriteriaOperator.Parse("IdMagazynu = ? And NazwaTowaru = ? And KodOdpadu = ?", IdMagazynu, NazwaTowaru, KodOdpadu)) != null)
                return;
            Towar towar = sesja.FindObject<Towar>(CriteriaOperator.Parse("NazwaTowaru = ?", NazwaTowaru));
            new MagazynOdpady_Towary(sesja) { IdMagazynu = IdMagazynu, NazwaTowaru = NazwaTowaru, KodOdpadu = KodOdpadu, IdTowaru = towar?.Id ?? 0, KodTowaru = towar?.KodTowaru, CenaNetto = towar?.CenaNetto ?? 0 }.Save();
        }

        /// <summary>The stock (kg) of a goods item in a warehouse of the program's database.</summary>
        public static decimal GetStanTowaru(int IdTowaru, int IdMagazynu)
        {
            return new XPCollection<MagazynOdpady_Towary>(Sesja.Instancja, CriteriaOperator.Parse("IdTowaru = ? And IdMagazynu = ?", IdTowaru, IdMagazynu)).Sum(t => t.Stan);
        }
    }

    public static class Przelicza
    {
        /// <summary>A value as a whole number; nothing (null or empty) is 0.</summary>
        public static int toint(object Wartosc)
        {
            return Wartosc == null || Wartosc is DBNull || Convert.ToString(Wartosc) == "" ? 0 : Convert.ToInt32(Wartosc);
        }

        /// <summary>A stored flag (1 set, anything else not) as a bool.</summary>
        public static bool ToBool1(this int Wartosc)
        {
            return Wartosc == 1;
        }

        /// <summary>
        /// A document number made from the template (its {S} the symbol, {N} the number, {MM} the
        /// month, {RRRR} the year of the date; with no template S/N/MM/RRRR); empty when the number
        /// is not made automatically.
        /// </summary>
        public static string NumerDokumentu(string Symbol, string Matryca, int Numer, bool Automatyczny, EwidencjaOdpadow.opt Rodzaj, DateTime Data)
        {
            if (!Automatyczny)
                return "";
            string wzor = string.IsNullOrEmpty(Matryca) ? "{S}/{N}/{MM}/{RRRR}" : Matryca;
            return wzor.Replace("{S}", Symbol).Replace("{N}", Numer.ToString()).Replace("{MM}", Data.ToString("MM")).Replace("{RRRR}", Data.ToString("yyyy"));
        }

        /// <summary>Copies the template file into the folder under the given name and opens the copy.</summary>
        public static void xDarFileStart(string PlikWzorcowy, string Folder, string Nazwa)
        {
            if (string.IsNullOrEmpty(PlikWzorcowy) || !File.Exists(PlikWzorcowy))
            {
                XtraMessageBox.Show("Nie znaleziono pliku wzorcowego " + PlikWzorcowy, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Directory.CreateDirectory(Folder);
            string kopia = Path.Combine(Folder, Nazwa + Path.GetExtension(PlikWzorcowy));
            File.Copy(PlikWzorcowy, kopia, true);
            System.Diagnostics.Process.Start(kopia);
        }

        /// <summary>Writes a note to the program's trace.</summary>
        public static void xDarString(string Tekst)
        {
            System.Diagnostics.Trace.WriteLine(Tekst);
        }

        /// <summary>The mass in tonnes of a number of pieces of the given mass (kg) each, times the factor.</summary>
        public static decimal NaTona(decimal Ilosc, decimal MasaSztukiKg, int Przelicznik)
        {
            return Ilosc * MasaSztukiKg * Przelicznik / 1000m;
        }
    }

    public static class PrzemiescMag
    {
        /// <summary>
        /// The stock of a waste code in the station's warehouse, in kg (or Mg); with no goods of that
        /// code it is 0, and unless told to ignore that, the user is told so.
        /// </summary>
        public static decimal DostepnoscKarta(string KodOdpadu, bool WKg, bool ignoruj_brak = true)
        {
            var towary = new XPCollection<MagazynOdpady_Towary>(Sesja.Instancja, CriteriaOperator.Parse("KodOdpadu = ? And IdMagazynu = ?", KodOdpadu, Program.ustawienia.sys_odpady_Magazyn_Id)).ToList();
            if (towary.Count == 0 && !ignoruj_brak)
                XtraMessageBox.Show("Brak towarów o kodzie odpadu " + KodOdpadu + " w magazynie.");
            decimal stan = towary.Sum(t => t.Stan);
            return WKg ? stan : stan / 1000m;
        }
    }

    public static class Wystawianie
    {
        /// <summary>The station's waste warehouse.</summary>
        public static int xMagazynOdpady => Program.ustawienia.sys_odpady_Magazyn_Id;

        /// <summary>The stock of a goods item (by its Oid) in a warehouse, in the unit of the factor (1 for kg, 1000 for Mg).</summary>
        public static decimal Dostepnosc(int IdMagazynu, bool WKg, int Przelicznik, string Oid)
        {
            MagazynOdpady_Towary towar = Sesja.Instancja.GetObjectByKey<MagazynOdpady_Towary>(Convert.ToInt32(Oid));
            return towar == null || towar.IdMagazynu != IdMagazynu ? 0m : towar.Stan / Przelicznik;
        }

        /// <summary>The same in a warehouse of the registers; no warehouse or no goods item gives 0.</summary>
        public static decimal Dostepnosc(Magazyn Magazyn, bool WKg, int Przelicznik, string Oid)
        {
            return Magazyn == null || string.IsNullOrEmpty(Oid) ? 0m : Dostepnosc(Magazyn.Id, WKg, Przelicznik, Oid);
        }
    }

    public static class SILekkiePrzemiesc
    {
        /// <summary>Fills a unit list (as items of the list): the units of Jednostki.txt beside the program (one a line) when asked and present, else kg, Mg, szt. and m3.</summary>
        public static void Odpady_Jednostki_OgladajAktualizuj(ComboBoxEdit Lista, bool plik)
        {
            string sciezka = Path.Combine(Application.StartupPath, "Jednostki.txt");
            string[] jednostki = plik && File.Exists(sciezka) ? File.ReadAllLines(sciezka).Where(l => l.Trim() != "").ToArray() : new[] { "kg", "Mg", "szt.", "m3" };
            Lista.Properties.Items.Clear();
            foreach (string jednostka in jednostki)
                Lista.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ComboBoxItem(jednostka));
        }

        /// <summary>Picks a waste code of the code catalogue; false when none was picked.</summary>
        public static bool KodyOdpadow_OkrelMagazyn_Wybierz(out string kod_odpadu)
        {
            kod_odpadu = null;
            using (var okno = new WyborKoduOdpadu(new XPCollection<xKodOdpadu>(Sesja.Instancja).ToArray()))
            {
                if (okno.ShowDialog() != DialogResult.OK)
                    return false;
                kod_odpadu = okno.Wybrany.Kod;
                return true;
            }
        }

        class WyborKoduOdpadu : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
        {
            public WyborKoduOdpadu(xKodOdpadu[] Kody) : base("Wybierz kod odpadu", "Kod", Kody) { }

            public xKodOdpadu Wybrany => (xKodOdpadu)Lista.SelectedItem;
        }
    }

    /// <summary>Picks a goods item of the waste warehouse (cmbTowar holds its Oid).</summary>
    public class Odpady_Wybierz_Towar_Okno : XtraForm
    {
        public LookUpEdit cmbTowar;

        public Odpady_Wybierz_Towar_Okno()
        {
            cmbTowar = new LookUpEdit { Dock = DockStyle.Top };
            cmbTowar.Properties.DataSource = new XPCollection<MagazynOdpady_Towary>(Sesja.Instancja, CriteriaOperator.Parse("IdMagazynu = ?", Program.ustawienia.sys_odpady_Magazyn_Id));
            cmbTowar.Properties.ValueMember = "Oid";
            cmbTowar.Properties.DisplayMember = "NazwaTowaru";
            var PrzyciskOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Left = 8, Top = 40, Width = 90 };
            var PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Left = 106, Top = 40, Width = 90 };
            Controls.AddRange(new Control[] { PrzyciskOK, PrzyciskAnuluj, cmbTowar });
            Text = "Wybierz towar";
            ClientSize = new System.Drawing.Size(400, 75);
        }

        /// <summary>The session the goods are listed from (the program's unless set).</summary>
        public Session xXpoSession
        {
            get => ((XPCollection<MagazynOdpady_Towary>)cmbTowar.Properties.DataSource).Session;
            set => cmbTowar.Properties.DataSource = new XPCollection<MagazynOdpady_Towary>(value, CriteriaOperator.Parse("IdMagazynu = ?", Program.ustawienia.sys_odpady_Magazyn_Id));
        }
    }
}
