/*
 * Edits one waste record card and prints it. The constructor copies the card's fields into the
 * editors and binds two grids: the read-only KPO lines from PozycjeKPO and the card's own entries.
 * Adding and deleting own entries act on the card's session at once. Zapisz copies the editors
 * back, numbers a card left without a number, saves, and commits when the session is a unit of
 * work. The print methods share Wypelnij, which builds the report and its table, and Wydruk, which
 * previews it or exports it to PDF; a second class opens a grid of the register transfers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.GUI
{
    /// <summary>
    /// The card of a waste record (KEO): its number, year, waste code and kind and its comment, and
    /// its entries: the KPO lines kept on it and its own entries (added and deleted here); Zapisz
    /// stores the card and its entries in its session. Also the card's printout.
    /// </summary>
    public class KEO_Karta : XtraForm
    {
        public enum Akcja { Dodaj, Modyfikuj, Podglad }

        readonly xKEO Karta;
        private TextEdit PoleNumer;
        private TextEdit PoleRok;
        private TextEdit PoleKodOdpadu;
        private TextEdit PoleRodzajOdpadu;
        private MemoEdit PoleKomentarz;
        private SimpleButton PrzyciskZapisz;
        private SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraGrid.GridControl ListaKPO;
        private DevExpress.XtraGrid.GridControl ListaPozycji;
        private SimpleButton PrzyciskDodajPozycje;
        private SimpleButton PrzyciskUsunPozycje;

        /// <summary>Whether the card was stored when the window closed.</summary>
        public bool Zapisano { get; private set; }

        public KEO_Karta(xKEO Karta, Akcja Tryb)
        {
            this.Karta = Karta;
            InitializeComponent();
            // The title names the card only when it is not new.
            Text = (Tryb == Akcja.Dodaj ? "Nowa karta ewidencji odpadu" : "Karta ewidencji odpadu " + Karta.NazwaWl());
            PoleNumer.EditValue = Karta.Numer;
            PoleRok.EditValue = Karta.RokKalendarzowy;
            PoleKodOdpadu.EditValue = Karta.KodOdpadu;
            PoleRodzajOdpadu.EditValue = Karta.RodzajOdpadu;
            PoleKomentarz.EditValue = Karta.Komentarz;
            // In Podglad the editors stay open, but nothing typed can be stored and no own entry
            // can be added or removed.
            PrzyciskZapisz.Enabled = PrzyciskDodajPozycje.Enabled = PrzyciskUsunPozycje.Enabled = Tryb != Akcja.Podglad;
            ListaKPO.DataSource = Karta.PozycjeKPO();
            ListaPozycji.DataSource = Karta.PozycjeUzytkownika;
        }

        /// <summary>A new own entry of the card, dated today, of the card's waste; filled in the list.</summary>
        private void PrzyciskDodajPozycje_Click(object sender, EventArgs e)
        {
            // The entry is made in the card's session, so the card's commit stores it too; added
            // on 15 March it gets Miesiac 3.
            Karta.PozycjeUzytkownika.Add(new xKEO_PozycjaUzytkownika(Karta.Session) { DataPozycji = DateTime.Today, Miesiac = DateTime.Today.Month, KodOdpadu = Karta.KodOdpadu, RodzajOdpadu = Karta.RodzajOdpadu });
            ListaPozycji.RefreshDataSource();
        }

        private void PrzyciskUsunPozycje_Click(object sender, EventArgs e)
        {
            // Returns without change when no row is focused or the focused row is not an own
            // entry.
            if (!(ListaPozycji.MainView is DevExpress.XtraGrid.Views.Grid.GridView widok) || !(widok.GetFocusedRow() is xKEO_PozycjaUzytkownika pozycja)) return;
            // In a unit of work the deletion is only stored by the commit in Zapisz.
            pozycja.Delete();
            ListaPozycji.RefreshDataSource();
        }

        /// <summary>Shows the card's window; it tells on return whether the card was stored.</summary>
        public static KEO_Karta PokazKarte(xKEO Karta, Akcja Tryb)
        {
            // The window is returned after ShowDialog so the caller can read Zapisano.
            KEO_Karta okno = new KEO_Karta(Karta, Tryb);
            okno.ShowDialog();
            return okno;
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns an empty editor (null) into "", which sends the card to
            // numbering below.
            Karta.Numer = Convert.ToString(PoleNumer.EditValue);
            Karta.RokKalendarzowy = Convert.ToString(PoleRok.EditValue);
            Karta.KodOdpadu = Convert.ToString(PoleKodOdpadu.EditValue);
            Karta.RodzajOdpadu = Convert.ToString(PoleRodzajOdpadu.EditValue);
            Karta.Komentarz = Convert.ToString(PoleKomentarz.EditValue);
            // MinValue means the issue date was never set; the first save stamps today, and later
            // saves keep it.
            if (Karta.DataWystawienia == DateTime.MinValue) Karta.DataWystawienia = DateTime.Today;
            // A card without a number takes the next one of its series (the default one, made on first use).
            if (Karta.Numer == "")
            {
                if (new XPCollection<xKEO_SeriaDokumentow>(Sesja.Instancja).Count == 0) xKEO_SeriaDokumentow.UtworzDomyslne();
                // A series already set is kept; otherwise the default one is fetched by Id into
                // the card's own session, as XPO references need objects of one session.
                Karta.Seria = Karta.Seria ?? Karta.Session.GetObjectByKey<xKEO_SeriaDokumentow>(xKEO_SeriaDokumentow.PobierzDomyslna().Id);
                xKEO_SeriaDokumentow.GenerujNumer(Karta);
            }
            Karta.Save();
            // Setting DialogResult then closes the modal window.
            if (Karta.Session is UnitOfWork uow) uow.CommitChanges();
            Zapisano = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>Shows the card's printout.</summary>
        public static void WyswietlWydrukKEO(xKEO Karta)
        {
            // The preview path returns no file, so nothing is lost by dropping the result.
            WyswietlWydrukKEO(Karta, true);
        }

        /// <summary>The card's printout: shown in the preview, else saved as a PDF file in the reports' folder, whose path it returns.</summary>
        public static string WyswietlWydrukKEO(xKEO Karta, bool Podglad)
        {
            return Wydruk(Wypelnij(Karta), Karta, Podglad);
        }

        /// <summary>Sends the card's printout to the printer.</summary>
        public static void DrukujKEO(xKEO Karta)
        {
            // Prints without a preview.
            Wypelnij(Karta).Print();
        }

        /// <summary>The card's simplified printout: its heading without the table of entries.</summary>
        public static void WyswietlWydrukKEO_Uproszczony(xKEO Karta)
        {
            Allemex.Wydruki.WydrukKEO wydruk = Wypelnij(Karta);
            // The rows are still built by Wypelnij; only the table is hidden.
            wydruk.TabelaPozycji.Visible = false;
            Wydruk(wydruk, Karta, true);
        }

        /// <summary>
        /// Fills the report's heading from the card (the holder stays empty when the card has no
        /// Firma) and appends to its table a header row and then one row per entry.
        /// </summary>
        static Allemex.Wydruki.WydrukKEO Wypelnij(xKEO Karta)
        {
            Allemex.Wydruki.WydrukKEO wydruk = new Allemex.Wydruki.WydrukKEO();
            wydruk.NumerKarty.Text = Karta.Numer;
            wydruk.RokKalendarzowy.Text = Karta.RokKalendarzowy;
            wydruk.KodOdpadu.Text = Karta.KodOdpadu;
            wydruk.RodzajOdpadu.Text = Karta.RodzajOdpadu;
            wydruk.PosiadaczOdpadow.Text = Karta.Firma?.Nazwa;
            // The card's entries in its table: the KPO lines kept on it (an intake received, a handing-over handed over), then its own entries.
            var wpisy = Karta.PozycjeKPO()
                .Select(p => (p.Data, p.Numer, Przyjeto: p.Dokument?.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone ? 0m : p.MasaOdpadow, Przekazano: p.Dokument?.Rodzaj == xKPO.RodzajDokumnetu_0_Przetworzone ? p.MasaOdpadow : 0m, Przetworzono: 0m))
                .Concat(Karta.PozycjeUzytkownika.Select(p => (p.DataPozycji, Numer: "wpis własny", Przyjeto: p.Przyjecie_Masa + p.MasaWytworzonych, Przekazano: p.Przekazanie_Masa, Przetworzono: p.Gospodarowanie_Masa)));
            // Item1 is the date in both kinds of entry; masses and dates are written in the
            // current culture's format.
            foreach (var komorki in new[] { new[] { "Data", "Dokument", "Przyjęto", "Przekazano", "Przetworzono" } }
                .Concat(wpisy.Select(w => new[] { w.Item1.ToShortDateString(), w.Numer, w.Przyjeto.ToString(), w.Przekazano.ToString(), w.Przetworzono.ToString() })))
            {
                var wiersz = new XRTableRow();
                foreach (string tekst in komorki) wiersz.Cells.Add(new XRTableCell { Text = tekst });
                wydruk.TabelaPozycji.Rows.Add(wiersz);
            }
            return wydruk;
        }

        /// <summary>
        /// Podglad shows the preview and returns null; otherwise the PDF goes to the reports
        /// folder, which CreateDirectory makes if it is missing.
        /// </summary>
        static string Wydruk(Allemex.Wydruki.WydrukKEO Wydruk, xKEO Karta, bool Podglad)
        {
            if (Podglad)
            {
                Wydruk.ShowPreview();
                return null;
            }
            string folder = GlownyDodatek.Folder_RaportyOdpady;
            Directory.CreateDirectory(folder);
            // The file is named from the card's number, or from its Id when the number is null.
            string plik = Path.Combine(folder, "KEO " + Base.ProgramInfo.BezZnakow(Karta.Numer ?? Karta.Id.ToString()) + ".pdf");
            Wydruk.ExportToPdf(plik);
            return plik;
        }

        /// <summary>
        /// Builds a two-column layout: labels on the left and editors on the right, then the two
        /// grids at half the remaining height each, then the entry buttons, then Zapisz and Anuluj
        /// (also Esc).
        /// </summary>
        private void InitializeComponent()
        {
            this.PoleNumer = new TextEdit();
            this.PoleRok = new TextEdit();
            this.PoleKodOdpadu = new TextEdit();
            this.PoleRodzajOdpadu = new TextEdit();
            this.PoleKomentarz = new MemoEdit();
            this.PrzyciskZapisz = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            TableLayoutPanel uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            string[] etykiety = { "Numer", "Rok kalendarzowy", "Kod odpadu", "Rodzaj odpadu", "Komentarz" };
            Control[] pola = { PoleNumer, PoleRok, PoleKodOdpadu, PoleRodzajOdpadu, PoleKomentarz };
            for (int i = 0; i < pola.Length; i++)
            {
                pola[i].Name = "Pole" + etykiety[i].Replace(" ", "");
                pola[i].Dock = DockStyle.Fill;
                uklad.Controls.Add(new LabelControl { Text = etykiety[i], AutoSize = true }, 0, i);
                uklad.Controls.Add(pola[i], 1, i);
            }
            this.PoleNumer.Name = "PoleNumer";
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new EventHandler(this.PrzyciskZapisz_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            // The entries: the KPO lines kept on the card, its own entries with their buttons
            DevExpress.XtraGrid.GridControl Siatka(string Nazwa, params string[] Kolumny)
            {
                var siatka = new DevExpress.XtraGrid.GridControl { Name = Nazwa, Dock = DockStyle.Fill };
                var widok = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = siatka };
                siatka.MainView = widok;
                for (int i = 0; i < Kolumny.Length; i += 2)
                    widok.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = Kolumny[i], Caption = Kolumny[i + 1], Visible = true, VisibleIndex = i / 2 });
                return siatka;
            }
            this.ListaKPO = Siatka("ListaKPO", "Data", "Data", "Numer", "Numer KPO", "KodOdpadu", "Kod odpadu", "NazwaTowaru", "Towar", "MasaOdpadow", "Masa", "Jednostka", "Jm");
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.ListaKPO.MainView).OptionsBehavior.Editable = false;
            this.ListaPozycji = Siatka("ListaPozycji", "DataPozycji", "Data", "Przyjecie_Masa", "Przyjęto", "Przyjecie_NumerKPO", "KPO przyjęcia", "Przekazanie_Masa", "Przekazano", "Przekazanie_NumerKPO", "KPO przekazania", "Gospodarowanie_Masa", "Przetworzono");
            this.PrzyciskDodajPozycje = new SimpleButton { Name = "PrzyciskDodajPozycje", Text = "Dodaj pozycję" };
            this.PrzyciskDodajPozycje.Click += new EventHandler(this.PrzyciskDodajPozycje_Click);
            this.PrzyciskUsunPozycje = new SimpleButton { Name = "PrzyciskUsunPozycje", Text = "Usuń pozycję" };
            this.PrzyciskUsunPozycje.Click += new EventHandler(this.PrzyciskUsunPozycje_Click);
            int wiersz = pola.Length;
            for (int i = 0; i < wiersz; i++) uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            foreach (var (etykieta, lista) in new[] { ("Pozycje z KPO", this.ListaKPO), ("Pozycje własne", this.ListaPozycji) })
            {
                uklad.Controls.Add(new LabelControl { Text = etykieta, AutoSize = true }, 0, wiersz);
                uklad.Controls.Add(lista, 1, wiersz++);
                uklad.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            }
            uklad.Controls.Add(this.PrzyciskDodajPozycje, 0, wiersz);
            uklad.Controls.Add(this.PrzyciskUsunPozycje, 1, wiersz++);
            uklad.Controls.Add(this.PrzyciskZapisz, 0, wiersz);
            uklad.Controls.Add(this.PrzyciskAnuluj, 1, wiersz);
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(uklad);
            this.Name = "KEO_Karta";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>Links the receiving and the transferring side of the cards' register transfers: the list of the transfers of the cards.</summary>
    public static class PowiazOdbierajacegoPrzekazujacego
    {
        /// <summary>
        /// Shows every transfer record of the program's session in a grid whose columns are
        /// generated from the record's fields.
        /// </summary>
        public static void Pokaz()
        {
            DevExpress.XtraGrid.GridControl lista = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            DevExpress.XtraGrid.Views.Grid.GridView widok = new DevExpress.XtraGrid.Views.Grid.GridView();
            lista.MainView = widok;
            lista.DataSource = new XPCollection<Allemex.Odpady.Model.xKEO_BDO_Przekazanie>(Program.Session);
            widok.PopulateColumns();
            XtraForm okno = new XtraForm { Text = "Powiąż odbierającego i przekazującego" };
            okno.Controls.Add(lista);
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }
    }
}
