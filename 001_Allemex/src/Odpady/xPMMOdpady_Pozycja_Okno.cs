/*
 * Edits, in a modal dialog, one xPMMOdpady_Pozycja that moves a source goods item to a target
 * goods item of the waste warehouse set in Program.ustawienia. Load fills both unit lists and
 * copies xModel into the editors, detaching the code combo and lookup handlers where a
 * reassignment would reset quantities, then applies the Formatowanie mode. OK checks the new code,
 * the chosen goods and the quantity against StanTowaru, in that order; only then does
 * ZapiszPozycje resolve the lookups' keys through Towar in xModel.Session and write everything
 * back. Changing either code combo zeroes both quantities, and a source unit change moves the
 * target unit off the same index.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public partial class xPMMOdpady_Pozycja_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode read by Load, UstawFormatowanie, the availability button and OK: 1 shows the stock
        /// group and reads card availability, 2 locks the dialog to a copy of the source goods, 4
        /// forces the first goods item, and 0 requires a target item.
        /// </summary>
        private int Formatowanie;
        private System.ComponentModel.IContainer components;
        private SimpleButton PrzyciskOK;
        private SimpleButton PrzyciskAnuluj;
        private CalcEdit Masa;
        private SimpleButton PrzyciskSprawdzDostepnosc;
        private LabelControl labelControl1;
        private CalcEdit zrodlowa_cena_netto;
        private LabelControl labelControl2;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private ComboBoxEdit cmbJednostka;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private CalcEdit StanTowaru;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private TextEdit NazwaTowaru;
        private LayoutControlItem layoutControlItem11;
        private TextEdit KodOdpadu;
        private LayoutControlItem layoutControlItem12;
        private TextEdit NowyKodOdpadu;
        private TextEdit NowaNazwaTowaru;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private MemoEdit RodzajOdpadu;
        private MemoEdit NowyRodzajOdpadu;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem16;
        private HyperLinkEdit Link_WybierzStaryTowar;
        private LayoutControlItem layoutControlItem18;
        private HyperLinkEdit Link_WybierzNowyTowar;
        private LayoutControlItem layoutControlItem19;
        private DevExpress.Xpo.XPCollection Towary;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit NazwaTowaru_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private LayoutControlItem layoutControlItem20;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit NowaNazwaTowaru_Szukaj;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu1;
        private CheckEdit ZmienJednostke;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem13;
        private ComboBoxEdit cmbJednostkaDocelowa;
        private LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru2;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru2;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu2;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto1;
        private HyperLinkEdit KodOdpadu_Wybierz;
        private LayoutControlItem layoutControlItem22;
        private HyperLinkEdit NowyKodOdpadu_Wybierz;
        private LayoutControlItem layoutControlItem23;
        private ComboBoxEdit cmbKodOdpadu;
        private LayoutControlItem layoutControlItem24;
        private ComboBoxEdit cmbNowyKodOdpadu;
        private LayoutControlItem layoutControlItem25;
        private CalcEdit IloscWydana;
        private LayoutControlItem layoutControlItem26;
        public xPMMOdpady_Pozycja_Okno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The line being edited; null means a new one, which gets default units and is not written
        /// on OK.
        /// </summary>
        public xPMMOdpady_Pozycja xModel { get; set; }
        private void xPMMOdpady_Pozycja_Okno_Load(object sender, System.EventArgs e)
        {
            // The target unit combo receives the same items in the same order, so the index
            // comparisons in cmbJednostka_SelectedIndexChanged compare like units.
            SILekkiePrzemiesc.Odpady_Jednostki_OgladajAktualizuj(cmbJednostka, plik: true);
            foreach (ComboBoxItem item in cmbJednostka.Properties.Items)
            {
                cmbJednostkaDocelowa.Properties.Items.Add(item);
            }
            if (xModel != null)
            {
                cmbJednostka.EditValue = xModel.Jednostka;
                NazwaTowaru.Text = xModel.NazwaTowaru;
                RodzajOdpadu.Text = xModel.RodzajOdpadu;
                Masa.Value = xModel.Masa;
                IloscWydana.Value = xModel.MasaWydana;
                zrodlowa_cena_netto.Value = xModel.ZrodloPochodzenia_Cena;
                if (xModel.OpakowanieXpo != null)
                {
                    NazwaTowaru_Szukaj.EditValue = xModel.OpakowanieXpo.Oid;
                }
                else
                {
                    // The handler is detached so that putting the stored raw key into the lookup
                    // does not refresh stock and the code combo; a stored 0 means no goods and
                    // becomes null.
                    NazwaTowaru_Szukaj.EditValueChanged -= NazwaTowaru_Szukaj_EditValueChanged;
                    NazwaTowaru_Szukaj.EditValue = xModel.OpakowanieMagazynowe == 0 ? null : (object)xModel.OpakowanieMagazynowe;
                    NazwaTowaru_Szukaj.EditValueChanged += NazwaTowaru_Szukaj_EditValueChanged;
                }
                if (xModel.OpakowanieXpo2 != null)
                {
                    NowaNazwaTowaru_Szukaj.EditValue = xModel.OpakowanieXpo2.Oid;
                }
                else
                {
                    // Same as for the source goods: a stored 0 leaves the target lookup empty.
                    NowaNazwaTowaru_Szukaj.EditValueChanged -= NowaNazwaTowaru_Szukaj_EditValueChanged;
                    NowaNazwaTowaru_Szukaj.EditValue = xModel.OpakowanieMagazynowe2 == 0 ? null : (object)xModel.OpakowanieMagazynowe2;
                    NowaNazwaTowaru_Szukaj.EditValueChanged += NowaNazwaTowaru_Szukaj_EditValueChanged;
                }
                // A stored unit brings back the unit-change flag (via ToBool1) and the target
                // unit; a missing one puts the sys_odpady_jednostki_list setting into the source
                // unit combo instead.
                if (!string.IsNullOrEmpty(xModel.Jednostka))
                {
                    ZmienJednostke.Checked = xModel.ZmienjednostkeListaMagazynowa.ToBool1();
                    cmbJednostkaDocelowa.EditValue = xModel.JednostkaDocelowa;
                }
                if (string.IsNullOrEmpty(xModel.Jednostka))
                {
                    cmbJednostka.EditValue = Program.ustawienia.sys_odpady_jednostki_list;
                }
                // Stock is read once here for the goods now in the lookup, using its IdTowaru
                // column and the configured waste warehouse.
                StanTowaru.EditValue = MagazynOdpady_Towary.GetStanTowaru(Przelicza.toint(NazwaTowaru_Szukaj.GetColumnValue("IdTowaru")), Program.ustawienia.sys_odpady_Magazyn_Id);
                // Both code handlers zero Masa and IloscWydana, so they are detached while the
                // stored codes are restored; otherwise, loading a line would wipe its quantities.
                cmbKodOdpadu.SelectedIndexChanged -= cmbKodOdpadu_SelectedIndexChanged;
                cmbNowyKodOdpadu.SelectedIndexChanged -= cmbNowyKodOdpadu_SelectedIndexChanged;
                cmbKodOdpadu.Text = xModel.KodOdpadu;
                cmbNowyKodOdpadu.Text = xModel.NowyKodOdpadu;
                cmbKodOdpadu.SelectedIndexChanged += cmbKodOdpadu_SelectedIndexChanged;
                cmbNowyKodOdpadu.SelectedIndexChanged += cmbNowyKodOdpadu_SelectedIndexChanged;
                switch (Formatowanie)
                {
                    case 1:
                        // Mode 1 reads the stock from the card at once and disables Anuluj.
                        PrzyciskSprawdzDostepnosc_Click(sender, e);
                        PrzyciskAnuluj.Enabled = false;
                        break;
                    case 2:
                        // Mode 2 needs a source item, taking the first one when none was stored,
                        // and copies it, with its kind, to the target side.
                        if (NazwaTowaru_Szukaj.EditValue == null)
                        {
                            NazwaTowaru_Szukaj.SelectedIndex = 0;
                        }
                        NowaNazwaTowaru_Szukaj.EditValue = NazwaTowaru_Szukaj.EditValue;
                        NowyRodzajOdpadu.EditValue = RodzajOdpadu.EditValue;
                        // A kind text of exactly six characters is reused as the new code; any
                        // other length, e.g. an empty kind, gives the fixed default.
                        NowyKodOdpadu.EditValue = ((RodzajOdpadu.Text.Length == 6) ? RodzajOdpadu.Text : "130205");
                        Masa.Enabled = false;
                        Link_WybierzStaryTowar.Enabled = false;
                        Link_WybierzNowyTowar.Enabled = false;
                        PrzyciskAnuluj.Visible = false;
                        break;
                }
            }
            else
            {
                // New line: the first unit as source and the fourth item of the list filled above
                // as target.
                cmbJednostka.SelectedIndex = 0;
                cmbJednostkaDocelowa.SelectedIndex = 3;
            }
            // Runs after the values are loaded, so mode 4 replaces even a stored source item with
            // the first one.
            UstawFormatowanie();
        }
        private void UstawFormatowanie()
        {
            switch (Formatowanie)
            {
                case 1:
                    // The stock group is hidden by InitializeComponent and shown only in mode 1.
                    layoutControlGroup3.Visibility = LayoutVisibility.Always;
                    break;
                case 4:
                    Link_WybierzStaryTowar.Enabled = false;
                    NazwaTowaru_Szukaj.SelectedIndex = 0;
                    Masa.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Refreshes the stock and copies the goods' KodOdpadu into the code combo, but only while
        /// the form is visible.
        /// </summary>
        private void NazwaTowaru_Szukaj_EditValueChanged(object sender, System.EventArgs e)
        {
            if (base.Visible)
            {
                StanTowaru.EditValue = MagazynOdpady_Towary.GetStanTowaru(Przelicza.toint(NazwaTowaru_Szukaj.GetColumnValue("IdTowaru")), Program.ustawienia.sys_odpady_Magazyn_Id);
                cmbKodOdpadu.Text = Convert.ToString(NazwaTowaru_Szukaj.GetColumnValue("KodOdpadu"));
            }
        }
        private void NowaNazwaTowaru_Szukaj_EditValueChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The picker's choice goes into the source lookup and so runs its change handler.
        /// </summary>
        private void Link_WybierzStaryTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Odpady_Wybierz_Towar_Okno odpady_Wybierz_Towar_Okno = new Odpady_Wybierz_Towar_Okno())
            {
                if (odpady_Wybierz_Towar_Okno.ShowDialog() == DialogResult.OK)
                {
                    NazwaTowaru_Szukaj.EditValue = odpady_Wybierz_Towar_Okno.cmbTowar.EditValue;
                }
            }
        }
        /// <summary>
        /// The picker's choice goes into the target lookup only when the picker closes with OK.
        /// </summary>
        private void Link_WybierzNowyTowar_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            using (Odpady_Wybierz_Towar_Okno odpady_Wybierz_Towar_Okno = new Odpady_Wybierz_Towar_Okno())
            {
                if (odpady_Wybierz_Towar_Okno.ShowDialog() == DialogResult.OK)
                {
                    NowaNazwaTowaru_Szukaj.EditValue = odpady_Wybierz_Towar_Okno.cmbTowar.EditValue;
                }
            }
        }
        /// <summary>
        /// Mode 1 reads availability from the card named by the KodOdpadu text, with ignoruj_brak
        /// set; other modes read the warehouse stock of the selected goods.
        /// </summary>
        private void PrzyciskSprawdzDostepnosc_Click(object sender, System.EventArgs e)
        {
            switch (Formatowanie)
            {
                case 1:
                    StanTowaru.Value = PrzemiescMag.DostepnoscKarta(KodOdpadu.Text, cmbJednostka.SelectedIndex == 0, ignoruj_brak: true);
                    break;
                default:
                    StanTowaru.Value = MagazynOdpady_Towary.GetStanTowaru(Przelicza.toint(NazwaTowaru_Szukaj.GetColumnValue("IdTowaru")), Program.ustawienia.sys_odpady_Magazyn_Id);
                    break;
            }
            // The factor is 1 for both units, so it does not depend on the selection; the return
            // value is discarded and the call runs only for its side effects. It is skipped when
            // no goods item is selected.
            if (NazwaTowaru_Szukaj.EditValue != null)
            {
                Wystawianie.Dostepnosc(Wystawianie.xMagazynOdpady, cmbJednostka.SelectedIndex == 0, (cmbJednostka.SelectedIndex == 0) ? 1 : 1000, NazwaTowaru_Szukaj.EditValue.ToString());
            }
        }
        /// <summary>
        /// Both combos list the same units, so the checks compare indexes. When they match, the
        /// target moves to index 1 if the source is 0, else to 0: e.g. the source changed to 2
        /// while the target is 2 gives target 0. Holding Ctrl always picks the other of the first
        /// two: source 0 gives target 1, and any other source gives 0.
        /// </summary>
        private void cmbJednostka_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbJednostkaDocelowa.SelectedIndex == cmbJednostka.SelectedIndex)
            {
                cmbJednostkaDocelowa.SelectedIndex = ((cmbJednostka.SelectedIndex != 0) ? 0 : 1);
            }
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                cmbJednostkaDocelowa.SelectedIndex = ((cmbJednostka.SelectedIndex == 0) ? 1 : 0);
            }
        }
        /// <summary>
        /// Checks run in order, and the first failure keeps the dialog open. The new-code check
        /// fires only if one of the two new-code fields was edited and both are blank.
        /// </summary>
        private void PrzyciskOK_Click(object sender, System.EventArgs e)
        {
            if ((NowyKodOdpadu.IsModified || cmbNowyKodOdpadu.IsModified) && string.IsNullOrWhiteSpace(NowyKodOdpadu.Text) && string.IsNullOrWhiteSpace(cmbNowyKodOdpadu.Text))
            {
                XtraMessageBox.Show("Wpisz kod odpadu (130204/130205). Podwójne kliknięcie na polu kodu odpadu skorzystasz z pomoc w wyborze właściwego kodu.");
            }
            else if ((Formatowanie == 0 || Formatowanie == 4 || Formatowanie == 4) && NazwaTowaru_Szukaj.EditValue == null)
            {
                XtraMessageBox.Show("Wskaż towar, który chcesz przemieścić");
            }
            else if (Formatowanie == 0 && NowaNazwaTowaru_Szukaj.EditValue == null)
            {
                XtraMessageBox.Show("Wskaż nazwę towaru docelowej");
            }
            else if (Masa.Value > StanTowaru.Value)
            {
                // A quantity above StanTowaru never closes the dialog: e.g. Masa 12 against stock
                // 10. In mode 0, answering Yes sets Masa to 10, and a second OK then passes this
                // check. Equal values pass.
                if (Formatowanie == 0 && XtraMessageBox.Show("Magazyn posiada zbyt małą ilość tego towaru, aby możliwe było przemieszczenie.\r\nPrzepisać przemieszczane ilości w pole 'Ilość', ilością z magazynu?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    Masa.Value = StanTowaru.Value;
                }
            }
            else
            {
                // A missing model is not treated as an error: the dialog still closes with OK.
                if (xModel != null) ZapiszPozycje();
                base.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>Writes the editors back into the line: the goods moved from and to (by their key in the waste warehouse's goods), codes, units and quantities.</summary>
        private void ZapiszPozycje()
        {
            // Both keys are resolved in xModel.Session, so the line refers to objects of its own
            // session, while the lookups' rows come from Sesja.Instancja.
            MagazynOdpady_Towary towar = Towar(NazwaTowaru_Szukaj), nowyTowar = Towar(NowaNazwaTowaru_Szukaj);
            xModel.OpakowanieXpo = towar;
            // The raw key is kept only when no object was found: e.g. Oid 42 found gives
            // OpakowanieXpo set and OpakowanieMagazynowe 0; not found gives null and 42.
            xModel.OpakowanieMagazynowe = towar == null ? Przelicza.toint(NazwaTowaru_Szukaj.EditValue) : 0;
            xModel.OpakowanieXpo2 = nowyTowar;
            xModel.OpakowanieMagazynowe2 = nowyTowar == null ? Przelicza.toint(NowaNazwaTowaru_Szukaj.EditValue) : 0;
            // The name comes from the goods object when one is found, else from the text box; the
            // target name is overwritten only for a found target.
            xModel.NazwaTowaru = towar?.NazwaTowaru ?? NazwaTowaru.Text;
            if (nowyTowar != null) xModel.NowaNazwaTowaru = nowyTowar.NazwaTowaru;
            xModel.RodzajOdpadu = RodzajOdpadu.Text;
            xModel.NowyRodzajOdpadu = NowyRodzajOdpadu.Text;
            // Wpisany prefers the combo text, so a code picked into the text field is saved only
            // when the combo is empty.
            xModel.KodOdpadu = Wpisany(cmbKodOdpadu.Text, KodOdpadu.Text);
            xModel.NowyKodOdpadu = Wpisany(cmbNowyKodOdpadu.Text, NowyKodOdpadu.Text);
            xModel.Jednostka = cmbJednostka.Text;
            xModel.ZmienJednostke = ZmienJednostke.Checked;
            // The flag is stored twice, as a bool and as 1 or 0, and Load reads the 1 or 0 back
            // through ToBool1.
            xModel.ZmienjednostkeListaMagazynowa = ZmienJednostke.Checked ? 1 : 0;
            xModel.JednostkaDocelowa = cmbJednostkaDocelowa.Text;
            xModel.ZrodlowaCenaNetto = zrodlowa_cena_netto.Value;
            // The price is copied only from a found source item; otherwise the line keeps its own.
            if (towar != null) xModel.CenaNetto = towar.CenaNetto;
            xModel.IloscTowaru = Masa.Value;
            xModel.MasaWydana = IloscWydana.Value;
        }
        /// <summary>The code typed in the combo, else the one picked into the text field; none when both are empty.</summary>
        private static string Wpisany(string kod, string wybrany) => !string.IsNullOrEmpty(kod) ? kod : string.IsNullOrEmpty(wybrany) ? null : wybrany;
        /// <summary>The goods a lookup points at, in the line's own session.</summary>
        private MagazynOdpady_Towary Towar(Allemex.Dodatki.Interfejs.dsSearchLookUpEdit lookup)
        {
            int oid = Przelicza.toint(lookup.EditValue);
            // A key of 0 stands for no selection and skips the session lookup.
            return oid == 0 ? null : xModel.Session.GetObjectByKey<MagazynOdpady_Towary>(oid);
        }
        private void KodOdpadu_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Nothing changes when the picker returns false.
            if (SILekkiePrzemiesc.KodyOdpadow_OkrelMagazyn_Wybierz(out string kod_odpadu))
            {
                KodOdpadu.EditValue = kod_odpadu;
            }
        }
        private void NowyKodOdpadu_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            if (SILekkiePrzemiesc.KodyOdpadow_OkrelMagazyn_Wybierz(out string kod_odpadu))
            {
                NowyKodOdpadu.EditValue = kod_odpadu;
            }
        }
        /// <summary>
        /// Any new source code zeroes both quantities, so an amount entered for one code is not
        /// carried over to another; Load detaches this handler while restoring codes.
        /// </summary>
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Masa.Value = 0m;
            IloscWydana.Value = 0m;
        }
        private void cmbNowyKodOdpadu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Masa.Value = 0m;
            IloscWydana.Value = 0m;
        }
        /// <summary>
        /// Builds and wires the controls. Towary holds the MagazynOdpady_Towary of the warehouse
        /// whose id is in the settings when the form is constructed, and both lookups share it,
        /// keyed by Oid. The stock group starts hidden; Anuluj closes with Cancel without saving,
        /// while OK closes only when its handler sets DialogResult. Handlers are attached last, so
        /// nothing here runs them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.Towary = new DevExpress.Xpo.XPCollection(Sesja.Instancja, typeof(MagazynOdpady_Towary), CriteriaOperator.Parse("IdMagazynu = ?", Program.ustawienia.sys_odpady_Magazyn_Id));
            this.NazwaTowaru = new TextEdit();
            this.RodzajOdpadu = new MemoEdit();
            this.KodOdpadu = new TextEdit();
            this.NazwaTowaru_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Link_WybierzStaryTowar = new HyperLinkEdit();
            this.cmbKodOdpadu = new ComboBoxEdit();
            this.KodOdpadu_Wybierz = new HyperLinkEdit();
            this.cmbJednostka = new ComboBoxEdit();
            this.Masa = new CalcEdit();
            this.IloscWydana = new CalcEdit();
            this.zrodlowa_cena_netto = new CalcEdit();
            this.NowaNazwaTowaru_Szukaj = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Link_WybierzNowyTowar = new HyperLinkEdit();
            this.NowyRodzajOdpadu = new MemoEdit();
            this.NowyKodOdpadu = new TextEdit();
            this.cmbNowyKodOdpadu = new ComboBoxEdit();
            this.NowyKodOdpadu_Wybierz = new HyperLinkEdit();
            this.ZmienJednostke = new CheckEdit();
            this.cmbJednostkaDocelowa = new ComboBoxEdit();
            this.StanTowaru = new CalcEdit();
            this.PrzyciskSprawdzDostepnosc = new SimpleButton();
            this.PrzyciskOK = new SimpleButton();
            this.PrzyciskAnuluj = new SimpleButton();
            foreach (var lookup in new[] { this.NazwaTowaru_Szukaj, this.NowaNazwaTowaru_Szukaj })
            {
                lookup.Properties.DataSource = this.Towary;
                lookup.Properties.ValueMember = "Oid";
                lookup.Properties.DisplayMember = "NazwaTowaru";
            }
            this.Link_WybierzStaryTowar.Text = "Wybierz towar";
            this.Link_WybierzNowyTowar.Text = "Wybierz towar";
            this.KodOdpadu_Wybierz.Text = "Wybierz kod odpadu";
            this.NowyKodOdpadu_Wybierz.Text = "Wybierz kod odpadu";
            this.ZmienJednostke.Text = "Zmień jednostkę";
            this.PrzyciskSprawdzDostepnosc.Text = "Sprawdź dostępność";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControlGroup1.AddItem("Towar", this.NazwaTowaru_Szukaj);
            this.layoutControlGroup1.AddItem("", this.Link_WybierzStaryTowar);
            this.layoutControlGroup1.AddItem("Nazwa towaru", this.NazwaTowaru);
            this.layoutControlGroup1.AddItem("Rodzaj odpadu", this.RodzajOdpadu);
            this.layoutControlGroup1.AddItem("Kod odpadu", this.KodOdpadu);
            this.layoutControlGroup1.AddItem("Kod odpadu", this.cmbKodOdpadu);
            this.layoutControlGroup1.AddItem("", this.KodOdpadu_Wybierz);
            this.layoutControlGroup1.AddItem("Jednostka", this.cmbJednostka);
            this.layoutControlGroup1.AddItem("Ilość", this.Masa);
            this.layoutControlGroup1.AddItem("Ilość wydana", this.IloscWydana);
            this.layoutControlGroup1.AddItem("Cena źródłowa netto", this.zrodlowa_cena_netto);
            this.layoutControlGroup1.AddItem("Towar docelowy", this.NowaNazwaTowaru_Szukaj);
            this.layoutControlGroup1.AddItem("", this.Link_WybierzNowyTowar);
            this.layoutControlGroup1.AddItem("Nowy rodzaj odpadu", this.NowyRodzajOdpadu);
            this.layoutControlGroup1.AddItem("Nowy kod odpadu", this.NowyKodOdpadu);
            this.layoutControlGroup1.AddItem("Nowy kod odpadu", this.cmbNowyKodOdpadu);
            this.layoutControlGroup1.AddItem("", this.NowyKodOdpadu_Wybierz);
            this.layoutControlGroup1.AddItem("", this.ZmienJednostke);
            this.layoutControlGroup1.AddItem("Jednostka docelowa", this.cmbJednostkaDocelowa);
            this.layoutControlGroup3.Text = "Stan magazynu";
            this.layoutControlGroup3.Visibility = LayoutVisibility.Never;
            this.layoutControlGroup1.AddItem(this.layoutControlGroup3);
            this.layoutControlGroup3.AddItem("Stan towaru", this.StanTowaru);
            this.layoutControlGroup3.AddItem("", this.PrzyciskSprawdzDostepnosc);
            this.layoutControlGroup1.AddItem("", this.PrzyciskOK);
            this.layoutControlGroup1.AddItem("", this.PrzyciskAnuluj);
            this.NazwaTowaru_Szukaj.EditValueChanged += new System.EventHandler(this.NazwaTowaru_Szukaj_EditValueChanged);
            this.NowaNazwaTowaru_Szukaj.EditValueChanged += new System.EventHandler(this.NowaNazwaTowaru_Szukaj_EditValueChanged);
            this.Link_WybierzStaryTowar.OpenLink += new OpenLinkEventHandler(this.Link_WybierzStaryTowar_OpenLink);
            this.Link_WybierzNowyTowar.OpenLink += new OpenLinkEventHandler(this.Link_WybierzNowyTowar_OpenLink);
            this.KodOdpadu_Wybierz.OpenLink += new OpenLinkEventHandler(this.KodOdpadu_Wybierz_OpenLink);
            this.NowyKodOdpadu_Wybierz.OpenLink += new OpenLinkEventHandler(this.NowyKodOdpadu_Wybierz_OpenLink);
            this.cmbJednostka.SelectedIndexChanged += new System.EventHandler(this.cmbJednostka_SelectedIndexChanged);
            this.cmbKodOdpadu.SelectedIndexChanged += new System.EventHandler(this.cmbKodOdpadu_SelectedIndexChanged);
            this.cmbNowyKodOdpadu.SelectedIndexChanged += new System.EventHandler(this.cmbNowyKodOdpadu_SelectedIndexChanged);
            this.PrzyciskSprawdzDostepnosc.Click += new System.EventHandler(this.PrzyciskSprawdzDostepnosc_Click);
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.Controls.Add(this.layoutControl1);
            this.ClientSize = new System.Drawing.Size(520, 720);
            this.Text = "Pozycja przemieszczenia odpadów";
            this.Load += new System.EventHandler(this.xPMMOdpady_Pozycja_Okno_Load);
        }
        /// <summary>
        /// Disposes the component container, then the base form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
