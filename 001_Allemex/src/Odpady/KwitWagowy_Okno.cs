using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using RestSharp;
using Newtonsoft.Json;
using DevExpress.XtraGauges.Win.Gauges;
using Refit;
using System.Runtime.Remoting;


namespace Allemex.Odpady
{
    public partial class KwitWagowy_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent has to run first: it creates the components container, which Dispose
        /// releases only when it is not null.
        /// </summary>
        public KwitWagowy_Okno()
        {
            InitializeComponent();
        }

        private void layoutControl1_HideCustomization(object sender, EventArgs e)
        {

        }

        public KwitWagowy xModel { get; set; }

        /// <summary>
        /// Unit of work for the XPO session. With XPO, edits made through it stay pending until
        /// they are committed on it, and objects loaded in one session cannot be mixed with objects
        /// loaded in another.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        public bool Nowy { get; set; }

        public System.IO.Ports.SerialPort Port { get; set; }

        public bool Modyfikuj { get; set; }

        public bool Zapisano { get; set; }
        /// <summary>Prints (Drukuj) or previews (Podgląd) the stored ticket on the ticket printer, as the list's label; an unsaved ticket is saved first.</summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((xModel.Id == 0 || xModel.IsChanged) && !Zapisz()) return;
            Drukuj(e.Item == MenuDrukuj_Podglad);
        }

        /// <summary>The stored ticket on the ticket printer; printing totals and stores it in a session of its own, so the window's ticket is read again after.</summary>
        void Drukuj(bool Podglad)
        {
            KwitWagowy.SprawdzWydruki();
            try { xModel.Drukuj(Podglad, xModel.UUID); }
            finally { xModel.Reload(); }
        }

        /// <summary>Saves the ticket, prints it and closes the window.</summary>
        private void WydrukZapis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Zapisz()) return;
            Drukuj(false);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shows the ticket: its number and date, contractor (picked from the contractors of the
        /// ticket's session), warehouse, vehicle, driver, masses, unit, lines and comment.
        /// </summary>
        private void KwitWagowy_Okno_Load(object sender, EventArgs e)
        {
            Session sesja = xModel.Session;
            Text = Nowy ? "Kwit wagowy - dodawanie" : "Kwit wagowy - modyfikacja " + xModel.Numer;
            Numer.Text = xModel.Numer;
            DataWystawienia.DateTime = xModel.DataWystawienia;
            KontrahentSzukaj.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(sesja);
            KontrahentSzukaj.EditValue = xModel.Kontrahent?.Oid;
            cmb_Magazyn.Properties.Items.AddRange(new XPCollection<Magazyn>(sesja).ToArray());
            cmb_Magazyn.SelectedItem = xModel.Magazyn;
            NumerRejestracyjny.Text = xModel.NumerRejestracyjny;
            NazwaKierowcy.Text = xModel.NazwaKierowcy;
            PeselKierowcy.Text = xModel.PeselKierowcy;
            DowodKierowcy.Text = xModel.DowodKierowcy;
            cmbTransportujacy.Properties.DataSource = KontrahentSzukaj.Properties.DataSource;
            cmbTransportujacy.EditValue = xModel.Transportujacy?.Oid;
            MasaBrutto.Value = xModel.MasaBrutto;
            MasaTara.Value = xModel.MasaTara;
            cmbJednostka.Text = xModel.Jednostka;
            Komentarz.Text = xModel.Komentarz;
            Lista.DataSource = xModel.Pozycje;
            WyliczTare();
        }

        /// <summary>
        /// Puts what the window shows on the ticket, totals it (Przelicz: the masses of its lines,
        /// or net = gross - tare without lines, and its number from the series) and stores it.
        /// </summary>
        bool Zapisz()
        {
            WidokListy.CloseEditor();
            xModel.Numer = Numer.Text.Length > 0 ? Numer.Text : xModel.Numer;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Magazyn = cmb_Magazyn.SelectedItem as Magazyn;
            xModel.NumerRejestracyjny = NumerRejestracyjny.Text;
            xModel.NazwaKierowcy = NazwaKierowcy.Text;
            xModel.PeselKierowcy = PeselKierowcy.Text;
            xModel.DowodKierowcy = DowodKierowcy.Text;
            xModel.MasaBrutto = MasaBrutto.Value;
            xModel.MasaTara = MasaTara.Value;
            xModel.Jednostka = cmbJednostka.Text;
            xModel.Komentarz = Komentarz.Text;
            foreach (var pozycja in usuniete) pozycja.Delete();
            xModel.Przelicz();
            xModel.ZapiszWykonane();
            Numer.Text = xModel.Numer;
            Zapisano = true;
            return true;
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            if (Zapisz()) DialogResult = DialogResult.OK;
        }

        /// <summary>The contractor picked in the look-up goes on the ticket; its name and address are shown.</summary>
        private void KontrahentSzukaj_EditValueChanged(object sender, EventArgs e)
        {
            xModel.Kontrahent = KontrahentSzukaj.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            Kontrahent_Info.Text = xModel.Kontrahent == null ? "" : xModel.Kontrahent.Nazwa + Environment.NewLine + xModel.Kontrahent.KodPocztowy + " " + xModel.Kontrahent.Miasto + ", " + xModel.Kontrahent.Ulica;
        }

        /// <summary>The contractor picked in the contractor picker is chosen in the look-up.</summary>
        private void LinkWybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent wybrany = SI.WybierzKontrahenta();
            if (wybrany != null) KontrahentSzukaj.EditValue = wybrany.Oid;
        }

        /// <summary>A new line of the ticket, in the ticket's unit, to be filled in the list.</summary>
        private void PrzyciskDodaj_Click(object sender, EventArgs e)
        {
            new KwitWagowy_Pozycja(xModel.Session) { Lp = xModel.Pozycje.Count + 1, Dokument = xModel, Jednostka = cmbJednostka.Text };
            WidokListy.RefreshData();
            WidokListy.FocusedRowHandle = xModel.Pozycje.Count - 1;
            PrzyciskModyfikuj_Click(sender, e);
        }

        /// <summary>
        /// The net mass shown: the sum of the lines' masses, or gross - tare when the ticket has
        /// no lines (as Przelicz totals it).
        /// </summary>
        private void WyliczTare()
        {
            MasaNetto.Value = xModel.Pozycje.Count > 0 ? xModel.Pozycje.Sum(p => p.MasaNetto) : MasaBrutto.Value - MasaTara.Value;
        }

        /// <summary>The focused line is edited in the list.</summary>
        private void PrzyciskModyfikuj_Click(object sender, EventArgs e)
        {
            if (WidokListy.GetFocusedRow() == null) return;
            Lista.Focus();
            WidokListy.ShowEditor();
        }

        private void LinkPobierzWageBrutto_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void LinkWyczyscWageBrutto_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.Handled = true;
            MasaBrutto.Value = 0;
        }

        private void LinkPobierzWageTara_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        private void LinkWyczyscWageTara_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            e.Handled = true;
            MasaTara.Value = 0;
        }

        private void GenerujFPOM()
        {
            Generuj(s => xModel.NowyFPOM(s), d => new xFPOM_Okno { Sesja = (UnitOfWork)d.Session, xModel = d, TrybZapisu = Allemex.Dodatki.Interfejs.dsTrybiZapisu.Nowy }, Allemex.Dodatki.TypDokumentu.FPOM, d => d.Numer, d => d.DataWystawienia);
        }

        /// <summary>The ticket is saved; false (and a message) when it already has a stock document: a ticket gets one only.</summary>
        bool ZapiszBezDokumentu()
        {
            if (!Zapisz()) return false;
            if (xModel.DokumentMagazynowy == null) return true;
            MessageBox.Show("Kwit wagowy ma już dokument magazynowy " + xModel.DokumentMagazynowy + ".", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// The ticket is saved, then the document made from it is opened in its window over a unit
        /// of work of its own; once that window has stored it, the ticket points at it.
        /// </summary>
        void Generuj<T>(Func<UnitOfWork, T> Utworz, Func<T, Form> Okno, Allemex.Dodatki.TypDokumentu Typ, Func<T, string> NumerDokumentu, Func<T, DateTime> Data) where T : XPBaseObject
        {
            if (!ZapiszBezDokumentu()) return;
            var sesja = new UnitOfWork(xModel.Session.DataLayer);
            T dokument = Utworz(sesja);
            using (var okno = Okno(dokument)) okno.ShowDialog(this);
            if (sesja.IsNewObject(dokument)) return;
            xModel.UstawDokumentMagazynowy(Typ, (int)sesja.GetKeyValue(dokument), NumerDokumentu(dokument), Data(dokument));
            xModel.ZapiszWykonane();
        }

        /// <summary>The ticket is saved, then its WZ waste document made (once: a ticket with a stock document gets no second one).</summary>
        private void GenerujWZ()
        {
            if (!ZapiszBezDokumentu()) return;
            var wz = xModel.GenerujWZ();
            xModel.ZapiszWykonane();
            MessageBox.Show("Utworzono dokument WZ " + wz.Numer + ".", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void GenerujPZ()
        {
            Generuj(s => xModel.NowyPZ(s), d => new xPZOdpady_Okno { Sesja = (UnitOfWork)d.Session, xModel = d, Size = new System.Drawing.Size(900, 720), StartPosition = FormStartPosition.CenterParent }, Allemex.Dodatki.TypDokumentu.PZOdpady, d => d.NumerPelny, d => d.DataWystawienia);
        }

        private void GenerujPZSprzet()
        {
            Generuj(s => xModel.NowyPZSprzet(s), d => new PWSprzet_Okno { xModel = d }, Allemex.Dodatki.TypDokumentu.PZSprzet, d => d.Numer, d => d.DataWystawienia);
        }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            PrzyciskModyfikuj_Click(sender, e);
        }

        private void NumerRejestracyjny_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbTypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>Closed without saving: a stored ticket takes back its stored values and lines.</summary>
        private void KwitWagowy_Okno_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Zapisano || xModel.Session.IsNewObject(xModel)) return;
            foreach (var nowa in xModel.Pozycje.Where(p => p.Session.IsNewObject(p)).ToList()) xModel.Pozycje.Remove(nowa);
            xModel.Reload();
            xModel.Pozycje.Reload();
            foreach (var pozycja in xModel.Pozycje) pozycja.Reload();
        }

        private void Przycisk_Generuj_FPOM_Click(object sender, EventArgs e)
        {
            GenerujFPOM();
        }

        private void KwitWagowy_Okno_KeyDown(object sender, KeyEventArgs e)
        {
                
        }

        private void Czas_Tick(object sender, EventArgs e)
        {

        }

        private void cmbKontener_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Przycisk_Generuj_WZ_Click(object sender, EventArgs e)
        {
            GenerujWZ();
        }

        private void Przycisk_Generuj_KPO_Click(object sender, EventArgs e)
        {
            xGenerujKPOWiekszyOdZero();
        }

        /// <summary>
        /// Makes the KPO cards of the ticket: one per waste code of its lines whose net mass is
        /// greater than zero (their masses summed), from the ticket's contractor, carrier, warehouse
        /// and branch, with the ticket as their source document. A code that has a card from the
        /// ticket gets no second one.
        /// </summary>
        public void xGenerujKPOWiekszyOdZero()
        {
            Modyfikuj = true;
            int typ = (int)Allemex.Dodatki.TypDokumentu.KwitWagowy;
            var istniejace = xKPO.ZnajdzDokumenty(xModel.Session, xModel.Id, typ).Select(k => k.KodOdpadu).ToList();
            foreach (var kod in xModel.Pozycje.Where(p => p.MasaNetto > 0 && !string.IsNullOrEmpty(p.KodOdpadu)).GroupBy(p => p.KodOdpadu))
            {
                if (istniejace.Contains(kod.Key)) continue;
                new xKPO(xModel.Session)
                {
                    KodOdpadu = kod.Key, RodzajOdpadu = kod.First().RodzajOdpadu, MasaOdpadow = kod.Sum(p => p.MasaNetto),
                    Przekazujacy = xModel.Kontrahent, Transportujacy = xModel.Transportujacy, Magazyn = xModel.Magazyn, Oddzial = xModel.Oddzial, Firma = xModel.Firma,
                    DataWystawienia = DateTime.Today, IdDokumentuZrodlowego = xModel.Id, TypDokumentuZrodlowego = typ
                }.Save();
                xModel.KPO = true;
            }
            xModel.ZapiszWykonane();
        }

        /// <summary>The carrier picked in the look-up goes on the ticket; its name and address are shown.</summary>
        private void cmbTransportujacy_EditValueChanged(object sender, EventArgs e)
        {
            xModel.Transportujacy = cmbTransportujacy.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            Transportujacy_Info.Text = xModel.Transportujacy == null ? "" : xModel.Transportujacy.Nazwa + Environment.NewLine + xModel.Transportujacy.KodPocztowy + " " + xModel.Transportujacy.Miasto + ", " + xModel.Transportujacy.Ulica;
        }

        /// <summary>The carrier picked in the contractor picker is chosen in the carrier look-up.</summary>
        private void Transportujacy_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent wybrany = SI.WybierzKontrahenta();
            if (wybrany != null) cmbTransportujacy.EditValue = wybrany.Oid;
        }

        /// <summary>The lines removed in the window, deleted when the ticket is saved.</summary>
        readonly System.Collections.Generic.List<KwitWagowy_Pozycja> usuniete = new System.Collections.Generic.List<KwitWagowy_Pozycja>();

        /// <summary>The focused line is removed from the ticket after asking.</summary>
        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            var pozycja = WidokListy.GetFocusedRow() as KwitWagowy_Pozycja;
            if (pozycja == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć wybraną pozycję z kwitu?", "Usuwanie pozycji", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            xModel.Pozycje.Remove(pozycja);
            usuniete.Add(pozycja);
            WidokListy.RefreshData();
            WyliczTare();
        }

        /// <summary>The driver picked in the contractor picker: name, PESEL and identity card go on the ticket.</summary>
        private void Link_WybierzKierowce_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Allemex.Kontrahenci.xKontrahent kierowca = SI.WybierzKontrahenta();
            if (kierowca == null) return;
            NazwaKierowcy.Text = kierowca.Nazwa;
            PeselKierowcy.Text = kierowca.Pesel;
            DowodKierowcy.Text = kierowca.DowodOsobisty;
        }

        private void DataWystawienia_EditValueChanged(object sender, EventArgs e)
        {
           
        }
        private void GenerujDW()
        {
            Generuj(s => xModel.NowyDW(s), d => new xDWOdpady_Okno { xModel = d }, Allemex.Dodatki.TypDokumentu.DWOdpady, d => d.Numer, d => d.DataWystawienia);
        }
        private void Przycisk_GenerujDW_Click(object sender, EventArgs e)
        {
            GenerujDW();
        }

        private void OddzielneWazenia_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Przycisk_SkanujKod_Click(object sender, EventArgs e)
        {
    
        }

        /// <summary>A KPO card picked from the cards gets the saved ticket as its source document; the ticket is marked as having a KPO.</summary>
        private void Przycisk_PrzypiszKPO_Click(object sender, EventArgs e)
        {
            xKPO kpo = null;
            Obsluga.WyborSlownika(typeof(xKPO), null, ref kpo, null, null, "Numer");
            if (kpo == null || !Zapisz()) return;
            kpo.IdDokumentuZrodlowego = xModel.Id;
            kpo.TypDokumentuZrodlowego = (int)Allemex.Dodatki.TypDokumentu.KwitWagowy;
            kpo.Save();
            (kpo.Session as UnitOfWork)?.CommitChanges();
            xModel.KPO = true;
            xModel.ZapiszWykonane();
        }

        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void MenuPZ_xPZOdpady_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujPZ();
        }

        private void MenuPZ_PZSprzet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenerujPZSprzet();
        }
    }
}
