/*
 * Builds the modal dialogs the card editor opens, and the static entry points for the card's
 * printouts. xKPO_OknoListy lays out a read-only grid with a strip of buttons under it. Each
 * button stores its result, closes the dialog, and can require a focused row first. The
 * code-search and contractor-picker subclasses fill their grid only in the Shown handler, so the
 * caller must set Sesja and the filter properties before ShowDialog. xKontrahent_Zmien loads the
 * contractor with the key IdKontrahenta when shown, and writes it back on OK. xKPO_Potwierdzenia
 * writes the remark, and for a correction the mass, onto the card. The print functions pass false,
 * false to the card's own Drukuj methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki.Interfejs;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

// The dialogs the KPO card editor (xKPO_Okno) opens: the waste-code search, the contractor picker
// and editor, the registry confirmations; and the card's printouts it starts.
namespace Allemex.Odpady
{
    /// <summary>A dialog of a grid over a list and buttons below it, each closing with its result.</summary>
    public class xKPO_OknoListy : dsXtraForm
    {
        /// <summary>
        /// Lista fills the window and Dol docks at the bottom. Dol is added after Lista, so it is
        /// docked first and the grid only fills the space left above it.
        /// </summary>
        protected GridControl Lista;
        public GridView GridView1;
        protected Panel Dol;

        public xKPO_OknoListy()
        {
            Width = 640;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            Lista = new GridControl { Dock = DockStyle.Fill };
            GridView1 = new GridView();
            Lista.MainView = GridView1;
            GridView1.GridControl = Lista;
            // The grid is read-only: the user only moves the focus, and the focused row is what
            // the dialogs read as their selection.
            GridView1.OptionsBehavior.Editable = false;
            Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Controls.Add(Lista);
            Controls.Add(Dol);
        }

        protected SimpleButton Przycisk(string Tekst, DialogResult Wynik, bool WymagaWiersza = true)
        {
            // Buttons go left to right, 120 wide with an 8-pixel gap. The slot comes from the
            // count of buttons already in Dol, so the third button gets Left = 8 + 2 * 128 = 264.
            var przycisk = new SimpleButton { Text = Tekst, Left = 8 + Dol.Controls.Count * 128, Top = 6, Width = 120 };
            przycisk.Click += (s, e) =>
            {
                // With WymagaWiersza set and no focused row, for example on an empty list, the
                // click does nothing and the dialog stays open.
                if (WymagaWiersza && GridView1.GetFocusedRow() == null) return;
                DialogResult = Wynik;
                Close();
            };
            Dol.Controls.Add(przycisk);
            return przycisk;
        }
    }

    /// <summary>Searches the waste-code catalogue; Wybierz closes with Yes and the code in KodOdpadu.</summary>
    public class xKodOdpadu_Szukaj : xKPO_OknoListy
    {
        /// <summary>
        /// Read in the Shown handler, so it must be set before the dialog is shown.
        /// </summary>
        public Session Sesja { get; set; }
        public int Zrodlo { get; set; }
        /// <summary>-1 every code, 0 only non-hazardous, 1 only hazardous.</summary>
        public int Klasyfikacja { get; set; }
        /// <summary>The range of codes (as numbers, e.g. 150101 to 150199); 0 to 0 is every code.</summary>
        public int MinKod { get; set; }
        public int MaxKod { get; set; }
        /// <summary>
        /// Read at the moment of access, so after the dialog closes it gives the row that was
        /// focused. It is null when no row is focused.
        /// </summary>
        public string KodOdpadu => (GridView1.GetFocusedRow() as xKodOdpadu)?.Kod;

        public xKodOdpadu_Szukaj()
        {
            Text = "Wyszukiwanie kodu odpadu";
            GridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Kod", Caption = "Kod", Visible = true, VisibleIndex = 0 });
            GridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Rodzaj", Caption = "Rodzaj odpadu", Visible = true, VisibleIndex = 1 });
            Przycisk("Wybierz", DialogResult.Yes);
            Przycisk("Anuluj", DialogResult.Cancel, false);
            Shown += (s, e) =>
            {
                // The catalogue is loaded in full and filtered in memory. Klasyfikacja 1 keeps
                // hazardous codes, any other value of 0 or more keeps non-hazardous ones, and a
                // negative value keeps all. When MaxKod is not 0, the code loses its spaces and
                // trailing '*' ("15 01 10*" gives 150110) and must fall within MinKod..MaxKod.
                // Codes that do not parse as a number are then dropped.
                Lista.DataSource = new XPCollection<xKodOdpadu>(Sesja).Where(k =>
                    (Klasyfikacja < 0 || k.Niebezpieczne == (Klasyfikacja == 1)) &&
                    (MaxKod == 0 || (int.TryParse(k.Kod?.Replace(" ", "").TrimEnd('*'), out int numer) && numer >= MinKod && numer <= MaxKod))).ToList();
            };
        }
    }

    /// <summary>Picks a contractor: Wybierz closes with OK (the focused row's Id), Zmień with No (to edit the focused contractor).</summary>
    public class xKontrahent_Wybierz : xKPO_OknoListy
    {
        public Session Sesja { get; set; }
        public GlobalEnums.PowodOtwarciaOkna PowodOtwarciaOkna { get; set; }

        public xKontrahent_Wybierz()
        {
            // VisibleIndex reads Columns.Count before each Add, so the four columns get indexes 0
            // to 3 in this order.
            foreach (var (pole, napis) in new[] { ("Nazwa", "Nazwa"), ("NIP", "NIP"), ("Miasto", "Miasto"), ("Ulica", "Ulica") })
                GridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = pole, Caption = napis, Visible = true, VisibleIndex = GridView1.Columns.Count });
            Przycisk("Wybierz", DialogResult.OK);
            // Zmień does not need a focused row, so the caller can get No while no contractor is
            // focused.
            Przycisk("Zmień", DialogResult.No, false);
            Przycisk("Anuluj", DialogResult.Cancel, false);
            // The criteria string comes from xKontrahent.Filtr with the company's unit number.
            // That number is read from program.ini on each call and is 0 when the setting is
            // missing or not a number.
            Shown += (s, e) => Lista.DataSource = new XPCollection<xKontrahent>(Sesja, CriteriaOperator.Parse(xKontrahent.Filtr(xLogowanie.Firma_Pobierz().Gmina.Numer)));
        }
    }

    /// <summary>
    /// The contractor's window: the code, names, tax and personal numbers, address, contacts,
    /// province, group, kind and BDO number that the program's other jobs read; OK stores them.
    /// </summary>
    public class xKontrahent_Zmien : dsXtraForm
    {
        /// <summary>
        /// Both the Shown handler and Zapisz look up the contractor by this key in Sesja, so both
        /// must be set before the window is shown.
        /// </summary>
        public int IdKontrahenta { get; set; }
        public Session Sesja { get; set; }
        readonly TextEdit Kod = new TextEdit(), Nazwa = new TextEdit(), NazwaSkrocona = new TextEdit(), NIP = new TextEdit(), Pesel = new TextEdit(), DowodOsobisty = new TextEdit(),
            KodPocztowy = new TextEdit(), Miasto = new TextEdit(), Ulica = new TextEdit(), NumerDomu = new TextEdit(), Telefon = new TextEdit(), AdresEmail = new TextEdit(),
            NumerRejestrowy_BDO = new TextEdit();
        readonly ComboBoxEdit Wojewodztwo = new ComboBoxEdit(), Grupa = new ComboBoxEdit();
        readonly SpinEdit Typ = new SpinEdit();

        public xKontrahent_Zmien()
        {
            Text = "Dane kontrahenta";
            Width = 440;
            StartPosition = FormStartPosition.CenterParent;
            // The running top of the next row; each of the 16 rows takes 30 pixels. That leaves
            // gora at 8 + 16 * 30 = 488, which puts the buttons at 496 and the window height at
            // 578.
            int gora = 8;
            foreach (var (etykieta, pole) in new (string, Control)[] { ("Kod", Kod), ("Nazwa", Nazwa), ("Nazwa skrócona", NazwaSkrocona), ("NIP", NIP), ("PESEL", Pesel),
                ("Dowód osobisty", DowodOsobisty), ("Kod pocztowy", KodPocztowy), ("Miasto", Miasto), ("Ulica", Ulica), ("Nr domu", NumerDomu), ("Telefon", Telefon),
                ("E-mail", AdresEmail), ("Województwo", Wojewodztwo), ("Grupa", Grupa), ("Typ", Typ), ("Numer BDO", NumerRejestrowy_BDO) })
            {
                Controls.Add(new Label { Text = etykieta, Left = 8, Top = gora + 3, Width = 100 });
                pole.Left = 112; pole.Top = gora; pole.Width = 290;
                Controls.Add(pole);
                gora += 30;
            }
            Height = gora + 90;
            var ok = new SimpleButton { Text = "OK", Left = 112, Top = gora + 8, Width = 90 };
            var anuluj = new SimpleButton { Text = "Anuluj", Left = 210, Top = gora + 8, Width = 90 };
            ok.Click += (s, e) => Zapisz();
            anuluj.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(ok);
            Controls.Add(anuluj);
            Shown += (s, e) =>
            {
                Allemex.Dodatki.Slowniki.Wojewodztwo.UtworzWojewodztwa();
                foreach (var w in new XPCollection<Allemex.Dodatki.Slowniki.Wojewodztwo>(Sesja)) Wojewodztwo.Properties.Items.Add(w.Nazwa);
                // The empty first item stands for no group. Zapisz turns it into a null Grupa,
                // because a string is not a GrupaKontrahentow.
                Grupa.Properties.Items.Add("");
                foreach (var g in new XPCollection<Allemex.Kontrahenci.GrupaKontrahentow>(Sesja)) Grupa.Properties.Items.Add(g);
                var kontrahent = Sesja.GetObjectByKey<xKontrahent>(IdKontrahenta);
                // With no contractor under the key, the lists are filled but every field stays
                // empty.
                if (kontrahent == null) return;
                Kod.Text = kontrahent.KodKontrahenta; Nazwa.Text = kontrahent.Nazwa; NazwaSkrocona.Text = kontrahent.NazwaSkrocona; NIP.Text = kontrahent.NIP; Pesel.Text = kontrahent.Pesel;
                DowodOsobisty.Text = kontrahent.DowodOsobisty; KodPocztowy.Text = kontrahent.KodPocztowy; Miasto.Text = kontrahent.Miasto; Ulica.Text = kontrahent.Ulica;
                NumerDomu.Text = kontrahent.NumerDomu; Telefon.Text = kontrahent.Telefon; AdresEmail.Text = kontrahent.AdresEmail; Wojewodztwo.Text = kontrahent.Wojewodztwo;
                // The selected item must be the instance already in the list, so it is matched by
                // Id. If no listed group has that Id, the selection becomes null.
                Grupa.SelectedItem = kontrahent.Grupa == null ? (object)"" : Grupa.Properties.Items.Cast<object>().FirstOrDefault(g => (g as Allemex.Kontrahenci.GrupaKontrahentow)?.Id == kontrahent.Grupa.Id);
                Typ.Value = kontrahent.Typ; NumerRejestrowy_BDO.Text = kontrahent.NumerRejestrowy_BDO;
            };
        }

        void Zapisz()
        {
            // The contractor is fetched again by key. If it is gone, the method returns and the
            // window stays open with nothing stored.
            var kontrahent = Sesja.GetObjectByKey<xKontrahent>(IdKontrahenta);
            if (kontrahent == null) return;
            kontrahent.KodKontrahenta = Kod.Text; kontrahent.Nazwa = Nazwa.Text; kontrahent.NazwaSkrocona = NazwaSkrocona.Text; kontrahent.NIP = NIP.Text; kontrahent.Pesel = Pesel.Text;
            kontrahent.DowodOsobisty = DowodOsobisty.Text; kontrahent.KodPocztowy = KodPocztowy.Text; kontrahent.Miasto = Miasto.Text; kontrahent.Ulica = Ulica.Text;
            kontrahent.NumerDomu = NumerDomu.Text; kontrahent.Telefon = Telefon.Text; kontrahent.AdresEmail = AdresEmail.Text; kontrahent.Wojewodztwo = Wojewodztwo.Text;
            // The cast to int drops the fraction of the spin value, so 2.7 becomes 2.
            kontrahent.Grupa = Grupa.SelectedItem as Allemex.Kontrahenci.GrupaKontrahentow; kontrahent.Typ = (int)Typ.Value; kontrahent.NumerRejestrowy_BDO = NumerRejestrowy_BDO.Text;
            kontrahent.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Records a registry decision on a card (TypPotwierdzenia as Rodzaj) with its remark: a refusal
    /// and a correction note the remark (a correction also the corrected mass), an intake into the
    /// records notes it and marks the card accepted. OK writes them to the card.
    /// </summary>
    public class xKPO_Potwierdzenia : dsXtraForm
    {
        /// <summary>
        /// Holds a TypPotwierdzenia value as an int. The caller sets it before showing, together
        /// with Sesja and xDokument.
        /// </summary>
        public int Rodzaj { get; set; }
        public Session Sesja { get; set; }
        public xKPO xDokument { get; set; }
        readonly MemoEdit Uwagi = new MemoEdit { Left = 8, Top = 8, Width = 380, Height = 120 };
        readonly CalcEdit Masa = new CalcEdit { Left = 8, Top = 136, Width = 180 };

        public xKPO_Potwierdzenia()
        {
            Text = "Potwierdzenie BDO";
            Width = 410;
            Height = 240;
            StartPosition = FormStartPosition.CenterParent;
            var ok = new SimpleButton { Text = "OK", Left = 8, Top = 168, Width = 90 };
            var anuluj = new SimpleButton { Text = "Anuluj", Left = 106, Top = 168, Width = 90 };
            ok.Click += (s, e) => Zapisz();
            anuluj.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { Uwagi, Masa, ok, anuluj });
            // Visibility is decided when the window is shown, so the mass field appears only if
            // Rodzaj was already Korekta by then.
            Shown += (s, e) => Masa.Visible = Rodzaj == (int)TypPotwierdzenia.Korekta;
        }

        void Zapisz()
        {
            switch ((TypPotwierdzenia)Rodzaj)
            {
                case TypPotwierdzenia.Przyjecie_Do_Ewidencji:
                    xDokument.BDO_Komentarz_Ewidencja = Uwagi.Text;
                    xDokument.BDO_Ewidencja_Przyjeto = true;
                    break;
                case TypPotwierdzenia.Korekta:
                    xDokument.BDO_Komentarz_Korekta = Uwagi.Text;
                    // An empty or unreadable mass counts as 0, through Conv.toDec0.
                    xDokument.BDO_Masa_PoKorekcie = Conv.toDec0(Masa.EditValue);
                    xDokument.BDO_Skorygowana = true;
                    break;
                default:
                    // Covers Odmowa_Przyjecia and any int outside the enum. The remark then goes
                    // into the correction comment field, and neither the mass nor any flag is set.
                    xDokument.BDO_Komentarz_Korekta = Uwagi.Text;
                    break;
            }
            // The values are only set on xDokument; this method does not call Save on the card.
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>The card's printouts, each the card's own report of that kind, sent to the printer.</summary>
    public static class xKPO_Wydruki
    {
        public static class Funkcje
        {
            /// <summary>The standard (short) card.</summary>
            public static void Druk_Skrocony(xKPO Dokument, Session Sesja) => Dokument.Drukuj_Standard1(false, false);

            /// <summary>The horizontal card (Pozioma), the summary (Podsumowanie), else the collective card.</summary>
            public static void Drukowanie(xKPO Dokument, Session Sesja, bool Pozioma, bool Podsumowanie = false)
            {
                // Pozioma takes precedence over Podsumowanie; when both are false the collective
                // card is printed.
                if (Pozioma) Dokument.Drukuj_Poziom(false, false);
                else if (Podsumowanie) Dokument.Drukuj_Podsumowanie(false, false);
                else Dokument.Drukuj_Zbiorcza(false, false);
            }

            /// <summary>Two cards on one page.</summary>
            public static void Drukowanie2Kopie(xKPO Dokument, Session Sesja) => Dokument.Drukuj_2Karty(false, false);
        }

        /// <summary>The card of waste equipment (ZSEiE).</summary>
        public static void Drukuj_ZSEiE(xKPO Dokument, Session Sesja) => Dokument.Drukuj_ZSEiE(false, false);

        /// <summary>A second copy of the ZSEiE card.</summary>
        public static void Drukuj_ZSEiE_A4_Kopia(xKPO Dokument, Session Sesja) => Dokument.Drukuj_ZSEiE(false, false);
    }
}
