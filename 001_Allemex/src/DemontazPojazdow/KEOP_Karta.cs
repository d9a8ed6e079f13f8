/*
 * Edits records of type KEOP through an XPO unit of work that belongs only to this window. Each
 * UstawTrybPracy overload fills the Karty list and calls Pokaz, which copies the first card into
 * the editors. OK copies the editors back into that first card, checks its number, then saves
 * every card in the list and commits once. One overload must run before the window is shown; with
 * an empty list, OK only cancels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Allemex.Dodatki.Interfejs;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The card of one waste record (KEOP): a new card, an existing one to edit, or the cards
    /// imported from the waste registry (one per registry card; a card already imported under the
    /// same registry identifier is updated, not repeated). OK saves them all in the window's own
    /// unit of work and leaves the first in WybranyDokument.
    /// </summary>
    public class KEOP_Karta : dsXtraForm
    {
        public KEOP WybranyDokument { get; set; }

        /// <summary>
        /// Every card shown or saved belongs to this session. That is why an edited record is
        /// fetched again by key instead of being used as passed in.
        /// </summary>
        private readonly UnitOfWork Sesja = new UnitOfWork();
        private readonly List<KEOP> Karty = new List<KEOP>();
        /// <summary>
        /// Read only by Pokaz, where it picks the window title.
        /// </summary>
        private Rekord TrybPracy;

        public KEOP_Karta()
        {
            InitializeComponent();
        }

        public void UstawTrybPracy(Rekord Tryb, KEOP Dokument = null)
        {
            TrybPracy = Tryb;
            Karty.Clear();
            // Falls through to a new dated card when the mode is not Edytuj, when no record is
            // passed, or when the key is not found in this session.
            KEOP karta = Tryb == Rekord.Edytuj && Dokument != null ? Sesja.GetObjectByKey<KEOP>(Dokument.Id) : null;
            if (karta == null)
                karta = new KEOP(Sesja) { DataWystawienia = DateTime.Today, RokKalendarzowy = DateTime.Today.Year, StacjaDemontazu = true };
            Karty.Add(karta);
            Pokaz(karta);
        }

        public void UstawTrybPracy(Rekord Tryb, List<KEP_Odpad> Odpady)
        {
            TrybPracy = Tryb;
            Karty.Clear();
            foreach (KEP_Odpad odpad in Odpady)
            {
                // An empty registry identifier skips the lookup, so that entry always creates a
                // new card.
                KEOP karta = string.IsNullOrEmpty(odpad.BDO_UUID) ? null : Sesja.FindObject<KEOP>(new BinaryOperator("BDO_UUID", odpad.BDO_UUID));
                if (karta == null) karta = new KEOP(Sesja) { StacjaDemontazu = true, BDO_UUID = odpad.BDO_UUID };
                karta.BDO_Numer = odpad.NumerDokumentu1;
                // A card found by identifier keeps its own number if it is not null. The registry
                // number fills only a null one.
                karta.Numer = karta.Numer ?? odpad.NumerDokumentu1;
                karta.RokKalendarzowy = odpad.Rok;
                karta.DataWystawienia = odpad.BDO_DataWydania ?? odpad.BDO_DataWytworzenia;
                karta.KodOdpadu = odpad.KodyOdpadow;
                karta.RodzajOdpadu = odpad.ZrodloPochodzeniaOdpadu;
                // Both masses are stored as the registry amounts divided by 1000.
                karta.BDO_MasaWytworzona = odpad.Ilosc / 1000;
                karta.BDO_MasaPozostala = odpad.PozostaloOdpadu / 1000;
                karta.BDO_DataAktualizacji = odpad.BDO_DataAktualizacji ?? DateTime.Now;
                Karty.Add(karta);
            }
            // Only the first card reaches the editors. The others are saved exactly as filled
            // above.
            if (Karty.Count > 0) Pokaz(Karty[0]);
            Informacja.Text = string.Format("Karty z rejestru BDO: {0}", Karty.Count);
        }

        private void Pokaz(KEOP karta)
        {
            Text = TrybPracy == Rekord.Dodaj ? "Karta ewidencji odpadów - dodawanie" : "Karta ewidencji odpadów - edycja";
            Numer.EditValue = karta.Numer;
            RokKalendarzowy.EditValue = karta.RokKalendarzowy;
            DataWystawienia.EditValue = karta.DataWystawienia;
            KodOdpadu.EditValue = karta.KodOdpadu;
            RodzajOdpadu.EditValue = karta.RodzajOdpadu;
            StacjaDemontazu.Checked = karta.StacjaDemontazu;
            PunktZbierania.Checked = karta.PunktZbierania;
            Archiwalna.Checked = karta.Archiwalna;
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Covers the import overload being given an empty list.
                if (Karty.Count == 0) { DialogResult = DialogResult.Cancel; return; }
                KEOP karta = Karty[0];
                // Only the first card takes the edited values.
                karta.Numer = Numer.Text;
                karta.RokKalendarzowy = Convert.ToInt32(RokKalendarzowy.Value);
                karta.DataWystawienia = DataWystawienia.DateTime;
                karta.KodOdpadu = KodOdpadu.Text;
                karta.RodzajOdpadu = RodzajOdpadu.Text;
                karta.StacjaDemontazu = StacjaDemontazu.Checked;
                karta.PunktZbierania = PunktZbierania.Checked;
                karta.Archiwalna = Archiwalna.Checked;
                // Checked after the values are copied, so a rejected number stays in the card,
                // uncommitted, while the window stays open.
                if (string.IsNullOrWhiteSpace(karta.Numer))
                {
                    dsMessageBox.Show("Podaj numer karty ewidencji odpadów.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // One commit for all cards. If it throws, the handler below reports the error and
                // the window stays open without a result.
                foreach (KEOP k in Karty) k.Save();
                Sesja.CommitChanges();
                WybranyDokument = karta;
                DialogResult = DialogResult.OK;
            }
            catch (Exception BladAplikacji)
            { ObslugaWyjatkow.KomunikatBledu(this, "KEOP_Karta", BladAplikacji); }
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private TextEdit Numer;
        private SpinEdit RokKalendarzowy;
        private DateEdit DataWystawienia;
        private TextEdit KodOdpadu;
        private MemoEdit RodzajOdpadu;
        private CheckEdit StacjaDemontazu;
        private CheckEdit PunktZbierania;
        private CheckEdit Archiwalna;
        private LabelControl Informacja;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.Numer = new TextEdit();
            this.RokKalendarzowy = new SpinEdit();
            this.DataWystawienia = new DateEdit();
            this.KodOdpadu = new TextEdit();
            this.RodzajOdpadu = new MemoEdit();
            this.StacjaDemontazu = new CheckEdit();
            this.PunktZbierania = new CheckEdit();
            this.Archiwalna = new CheckEdit();
            this.Informacja = new LabelControl();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            this.SuspendLayout();
            this.Numer.Name = "Numer";
            this.RokKalendarzowy.Name = "RokKalendarzowy";
            this.DataWystawienia.Name = "DataWystawienia";
            this.KodOdpadu.Name = "KodOdpadu";
            this.RodzajOdpadu.Name = "RodzajOdpadu";
            this.StacjaDemontazu.Name = "StacjaDemontazu";
            this.StacjaDemontazu.Properties.Caption = "Stacja demontażu";
            this.PunktZbierania.Name = "PunktZbierania";
            this.PunktZbierania.Properties.Caption = "Punkt zbierania";
            this.Archiwalna.Name = "Archiwalna";
            this.Archiwalna.Properties.Caption = "Archiwalna";
            this.Informacja.Name = "Informacja";
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.Name = "Root";
            Dodaj("Numer", this.Numer);
            Dodaj("Rok kalendarzowy", this.RokKalendarzowy);
            Dodaj("Data wystawienia", this.DataWystawienia);
            Dodaj("Kod odpadu", this.KodOdpadu);
            Dodaj("Rodzaj odpadu", this.RodzajOdpadu);
            Dodaj("", this.StacjaDemontazu);
            Dodaj("", this.PunktZbierania);
            Dodaj("", this.Archiwalna);
            Dodaj("", this.Informacja);
            Dodaj("", this.PrzyciskOK);
            Dodaj("", this.PrzyciskAnuluj);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.Name = "KEOP_Karta";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Karta ewidencji odpadów";
            this.ResumeLayout(false);
        }

        private void Dodaj(string Etykieta, Control Kontrolka)
        {
            this.layoutControl1.Controls.Add(Kontrolka);
            // The label is hidden when the caption is empty. The item name is built from the
            // control's Name, which InitializeComponent sets before each call.
            LayoutControlItem element = new LayoutControlItem { Control = Kontrolka, Text = Etykieta, TextVisible = Etykieta != "", Name = "Kontener_" + Kontrolka.Name };
            this.Root.AddItem(element);
        }
    }
}
