using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Helpers of the equipment balance position dialog: window size, settlement period, links to
    /// waste record cards and filling the fields from the chosen item or waste code.
    /// </summary>
    public static class Pomoc
    {
        /// <summary>Keeps the window within the screen's working area.</summary>
        public static void WymiaryOkna(Form okno)
        {
            var obszar = Screen.FromControl(okno).WorkingArea;
            okno.Size = new Size(Math.Min(okno.Width, obszar.Width), Math.Min(okno.Height, obszar.Height));
        }

        /// <summary>The keys every window of the balance documents knows: Escape closes the window.</summary>
        public static void Shortcuts(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && sender is Form okno)
                okno.Close();
        }

        /// <summary>Writes a line with the time to the program's trace log.</summary>
        public static void Log(string Tresc)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Tresc);
        }

        /// <summary>
        /// The settlement period is the calendar year; positions of the last liczbaLat years
        /// (counting the current one) may still be edited.
        /// </summary>
        public class OkresRozliczeniowy
        {
            private readonly int liczbaLat;
            public OkresRozliczeniowy(int liczbaLat) { this.liczbaLat = liczbaLat; }

            public bool OkresRozliczeniowy_CzyJestEdycja(BOSprzet_Pozycja pozycja)
            {
                var data = pozycja.Dokument != null ? pozycja.Dokument.DataWystawienia : pozycja.DataWystawienia;
                if (data == DateTime.MinValue || data.Year > DateTime.Now.Year - liczbaLat)
                    return true;
                XtraMessageBox.Show("Okres rozliczeniowy " + data.Year + " jest zamknięty. Pozycji nie można zmienić.");
                return false;
            }
        }

        public class Fonty
        {
            /// <summary>The font of a linked waste record card's name.</summary>
            public Font KartotekaKodOdpadowBD_6 { get; } = new Font(FontFamily.GenericSansSerif, 6f, FontStyle.Bold);
        }

        public static class PowazaniaWOdpady
        {
            /// <summary>Shows the linked waste record card (KEO) of the position, if any.</summary>
            public static void OdwolanieDoKartyEwidencji_KEO(HyperLinkEdit link, BOSprzet_Pozycja pozycja, TextEdit nazwa, Font font)
            {
                if (pozycja.KEO == null)
                    return;
                nazwa.Text = pozycja.KEO.Numer;
                nazwa.Font = font;
            }

            /// <summary>Shows the linked equipment record card (KEZSEiE) of the position, if any.</summary>
            public static void OdwolanieDoKartyEwidencji_KEZSEiE(HyperLinkEdit link, BOSprzet_Pozycja pozycja, TextEdit nazwa, Font font)
            {
                if (pozycja.KEZSEiE == null)
                    return;
                nazwa.Text = pozycja.KEZSEiE.ToString();
                nazwa.Font = font;
            }

            /// <summary>Links the position to a waste record card the user picks.</summary>
            public static void PowiazanieDoKartyEwidencji_KEO(BOSprzet_Pozycja pozycja, Form wlasciciel, TextEdit nazwa)
            {
                var karta = Wybierz(new XPCollection<xKEO>(pozycja.Session).Cast<object>().ToList(), wlasciciel) as xKEO;
                if (karta == null)
                    return;
                pozycja.KEO = karta;
                nazwa.Text = karta.Numer;
            }

            /// <summary>Links the position to an equipment record card the user picks.</summary>
            public static void PowiazanieDoKartyEwidencji_KEZSEiE(BOSprzet_Pozycja pozycja, Form wlasciciel, TextEdit nazwa)
            {
                var karta = Wybierz(new XPCollection<KEZSEiE>(pozycja.Session).Cast<object>().ToList(), wlasciciel) as KEZSEiE;
                if (karta == null)
                    return;
                pozycja.KEZSEiE = karta;
                nazwa.Text = karta.ToString();
            }

            /// <summary>Removes the position's link to its waste record card.</summary>
            public static void PowiazanieDoKartyEwidencji_PrzyciskUsunPowiazanie_KEO(BOSprzet_Pozycja pozycja, Form wlasciciel, TextEdit nazwa)
            {
                pozycja.KEO = null;
                nazwa.Text = string.Empty;
            }

            /// <summary>Fills the kind and group of waste from a code picked in the waste catalogue.</summary>
            public static void Powiazanie_KodOdpaduRodzaj(TextEdit nazwaRodzaju, TextEdit numerRodzaju, MemoEdit rodzajOdpadu, TextEdit nazwaGrupy, ComboBoxEdit kodOdpadu)
            {
                using (var katalog = new KatalogOdpadow_Okno())
                {
                    if (katalog.ShowDialog() != DialogResult.OK || katalog.xModel == null)
                        return;
                    var kod = katalog.xModel;
                    nazwaRodzaju.Text = kod.Rodzaj;
                    numerRodzaju.Text = kod.Kod;
                    rodzajOdpadu.Text = kod.Rodzaj;
                    nazwaGrupy.Text = kod.NazwaGrupy;
                    kodOdpadu.Text = kod.Kod;
                }
            }

            private static object Wybierz(List<object> karty, Form wlasciciel)
            {
                using (var okno = new Form { Text = "Wybierz kartę", StartPosition = FormStartPosition.CenterParent })
                {
                    var lista = new ListBox { Dock = DockStyle.Fill, DataSource = karty };
                    lista.DoubleClick += (s, e) => okno.DialogResult = DialogResult.OK;
                    okno.Controls.Add(lista);
                    return okno.ShowDialog(wlasciciel) == DialogResult.OK ? lista.SelectedItem : null;
                }
            }
        }

        public static class AutoUzupelnianie
        {
            /// <summary>
            /// Fills the group, kind, units and waste code from the item with the given code. The
            /// group number is the first two digits of the waste code, the kind number the code.
            /// </summary>
            public static void Towar_AutoUzupelnianie(string kodTowaru, TextEdit numerGrupy, TextEdit nazwaGrupy, TextEdit numerRodzaju, TextEdit nazwaRodzaju, MemoEdit rodzajOdpadu, ComboBoxEdit jednostka, bool ustawJednostke, ComboBoxEdit kodOdpadu)
            {
                var towar = BDOTowary_BLL.Znajdz(kodTowaru);
                if (towar == null)
                    return;
                nazwaGrupy.Text = towar.Grupa;
                var kod = (towar.KodOdpadu ?? string.Empty).Replace(" ", string.Empty);
                numerGrupy.Text = kod.Length >= 2 ? kod.Substring(0, 2) : kod;
                numerRodzaju.Text = towar.KodOdpadu;
                nazwaRodzaju.Text = towar.RodzajOdpadu;
                rodzajOdpadu.Text = towar.RodzajOdpadu;
                jednostka.Properties.Items.Clear();
                foreach (var j in new[] { towar.Jednostka, towar.JednostkaMagazynowa }.Where(j => !string.IsNullOrEmpty(j)).Distinct())
                    jednostka.Properties.Items.Add(j);
                if (ustawJednostke)
                    jednostka.EditValue = towar.Jednostka;
                kodOdpadu.Properties.Items.Clear();
                if (!string.IsNullOrEmpty(towar.KodOdpadu))
                    kodOdpadu.Properties.Items.Add(towar.KodOdpadu);
                kodOdpadu.EditValue = towar.KodOdpadu;
            }

            /// <summary>Shows the kind of waste of the chosen waste code from the waste catalogue.</summary>
            public static void CmbKodOdpadu_SelectChange(string numerGrupy, string nazwaGrupy, string numerRodzaju, string nazwaRodzaju, MemoEdit rodzajOdpadu, ComboBoxEdit kodOdpadu, string kod)
            {
                var wpis = Sesja.Instancja.FindObject<xKodOdpadu>(CriteriaOperator.Parse("Kod = ?", kod));
                rodzajOdpadu.Text = wpis != null ? wpis.Rodzaj : nazwaRodzaju;
            }
        }
    }

    /// <summary>Reads the items (Towar) by their code.</summary>
    public class BDOTowary_BLL
    {
        public BDOTowary_BLL(int tryb) { }

        public class JednostkaMiary_BDO
        {
            public string symbol_graficzny_jednostki_miary { get; set; }
        }

        public class Towar_BDO
        {
            public JednostkaMiary_BDO jednostka_miary { get; set; }
        }

        internal static Towar Znajdz(string kodTowaru)
        {
            return kodTowaru == null ? null : Sesja.Instancja.FindObject<Towar>(CriteriaOperator.Parse("KodTowaru = ?", kodTowaru));
        }

        /// <summary>The item of the given code with its base unit; an unknown code has no unit.</summary>
        public Towar_BDO PobierzZListyOgolnej(string kodTowaru, bool tylkoAktywne)
        {
            var towar = Znajdz(kodTowaru);
            if (towar != null && tylkoAktywne && towar.Nieaktywny)
                towar = null;
            return new Towar_BDO { jednostka_miary = new JednostkaMiary_BDO { symbol_graficzny_jednostki_miary = towar?.Jednostka } };
        }
    }

    /// <summary>A position's quantity expressed in the item's base unit.</summary>
    public class JednostkaMiary_Pozycje_BDO
    {
        public decimal Ilosc { get; set; }
    }

    /// <summary>Fills the item picker of a balanced document.</summary>
    public static class ATUstawBilansKartoteki
    {
        /// <summary>Lists the items; a position with no item ("B" or null) shows none chosen.</summary>
        public static void BilansowanyDokument_Pobierz(string kodTowaru, Allemex.Dodatki.Interfejs.dsSearchLookUpEdit towar)
        {
            Wczytaj(towar);
            towar.EditValue = null;
        }

        /// <summary>Lists the items and shows the position's item code, even one no item carries now.</summary>
        public static void BilansowanyDokument_Pobierz_StringUwaga(string kodTowaru, Allemex.Dodatki.Interfejs.dsSearchLookUpEdit towar)
        {
            Wczytaj(towar);
            towar.EditValue = kodTowaru;
        }

        private static void Wczytaj(Allemex.Dodatki.Interfejs.dsSearchLookUpEdit towar)
        {
            towar.Properties.ValueMember = nameof(Towar.KodTowaru);
            towar.Properties.DisplayMember = nameof(Towar.NazwaTowaru);
            towar.Properties.DataSource = new XPCollection<Towar>(Sesja.Instancja);
        }
    }
}

namespace Allemex.Odpady.BLL.Enumy
{
    /// <summary>What a balance position stands for.</summary>
    public enum TypBOW_Odpady { Odpady, Sprzet }
}

namespace Allemex.Odpady.BLL
{
    /// <summary>The conversion factor between two units of an item.</summary>
    public class Pozycje_JednostkaMiary
    {
        public Pozycje_JednostkaMiary(int tryb) { }

        /// <summary>
        /// Base units of the item in one unit jednostka: the item's storage-unit factor when
        /// jednostka is its storage unit, 1 otherwise.
        /// </summary>
        public decimal PobierzWspolczynnik(string jednostkaPodstawowa, string jednostka, string kodTowaru)
        {
            var towar = BDOTowary_BLL.Znajdz(kodTowaru);
            if (towar != null && jednostka == towar.JednostkaMagazynowa && towar.JednostkaMagazynowa_Przelicznik != 0)
                return towar.JednostkaMagazynowa_Przelicznik;
            return 1M;
        }
    }

    /// <summary>Derives what a balance position stands for and its quantity in base units.</summary>
    public class BOSprzet_Pozycja_BDO
    {
        public BOSprzet_Pozycja_BDO(int tryb) { }

        /// <summary>A position with a waste group is waste; one without is equipment.</summary>
        public void aktualizujTYPBOW(BOSprzet_Pozycja pozycja)
        {
            pozycja.typBOW.Clear();
            pozycja.typBOW.Add(string.IsNullOrEmpty(pozycja.NumerGrupy) ? Enumy.TypBOW_Odpady.Sprzet : Enumy.TypBOW_Odpady.Odpady);
        }

        /// <summary>Converts the position's quantity into the item's base unit by its factor.</summary>
        public void przeliczJednostkiMiar(JednostkaMiary_Pozycje_BDO dane, BOSprzet_Pozycja pozycja)
        {
            var wspolczynnik = pozycja.wartosc_wspolczynnika_przeliczeniowego == 0 ? 1M : pozycja.wartosc_wspolczynnika_przeliczeniowego;
            dane.Ilosc = pozycja.IloscTowaru * wspolczynnik;
        }
    }
}
