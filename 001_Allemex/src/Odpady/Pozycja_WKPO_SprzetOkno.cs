/*
 * A dialog that edits one equipment line of a waste document through copies of its fields. Load
 * copies the line held in xModel into the editors and fills the pick lists. The equipment lookup
 * and the links then change only the editors, except that the lookup also writes the line's net
 * price. PrzyciskOK_Click alone writes the editors back into the line, computes its net value and
 * closes with OK, while Anuluj closes without that write. The caller must set xModel, and may set
 * kod_odpadu_dokumentu, before the form loads, since Load reads both.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using DevExpress.XtraEditors;

using Allemex.Narzedzia;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// Derives from XtraForm; the editors declared below are placed by one LayoutControl built in
    /// InitializeComponent.
    /// </summary>
    public class Pozycja_WKPO_SprzetOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Waste code of the whole document, read only on Load and offered first in the code list;
        /// null or empty adds nothing there.
        /// </summary>
        public string                                  kod_odpadu_dokumentu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xWKPO_Sprzet_Pozycja                   _xModel;
        private System.ComponentModel.IContainer     components;
        private DevExpress.XtraEditors.CalcEdit        Masa;
        private DevExpress.XtraEditors.SimpleButton    PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton    PrzyciskAnuluj;
        private DevExpress.XtraEditors.TextEdit        NumerRejestracyjny;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_WybierzNumer;
        private DevExpress.XtraLayout.LayoutControl    layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit        KodOdpadu;
        private DevExpress.XtraEditors.TextEdit        NazwaSprzetu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_WybierzSprzet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Shows the stock found by Link_SprawdzDostepnosc_OpenLink; its value is never written
        /// into the line.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit        MagazynDostepnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_SprawdzDostepnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.Xpo.XPCollection            Dane_Towary;
        /// <summary>
        /// Lookup over Dane_Towary showing Nazwa; any change of its value runs
        /// cmbTowar_EditValueChanged, which overwrites most editors.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.MemoEdit        RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Its SelectedIndex carries the line's numeric origin, the positions matching the enum
        /// names added on Load.
        /// </summary>
        public  DevExpress.XtraEditors.ComboBoxEdit    ZrodloPochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit        NumerGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit        NazwaGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit        NumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit        NazwaRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_WybierzRodzaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit    cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Candidate codes; a choice is mirrored into the KodOdpadu text editor, which is the field
        /// that OK saves.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit    cmbKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    #region Konstruktor 
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Pozycja_WKPO_SprzetOkno()
    {
        InitializeComponent();
    }
    #endregion


    #region Właściwości
        /// <summary>
        /// Plain accessor over _xModel; setting it after Load does not refresh the editors.
        /// </summary>
        public xWKPO_Sprzet_Pozycja xModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _xModel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _xModel = value;
            }
        }
    #endregion
        /// <summary>The line in the editors; the equipment definitions to pick from, the codes (the document's first), origins and units.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pozycja_WKPO_SprzetOkno_Load(object sender, EventArgs e)
        {
            // Session and type are set before the collection becomes the lookup's source, so the
            // lookup lists Sprzet records from the same session as the line.
            Dane_Towary.Session = _xModel.Session;
            Dane_Towary.ObjectType = typeof(Sprzet);
            cmbTowar.Properties.DataSource = Dane_Towary;
            // The list is cleared and refilled with the document's code first, then the line's;
            // null or empty codes are skipped, and two equal codes give one item.
            cmbKodOdpadu.Properties.Items.Clear();
            foreach (string Kod in new[] { kod_odpadu_dokumentu, _xModel.KodOdpadu })
                if (!string.IsNullOrEmpty(Kod) && !cmbKodOdpadu.Properties.Items.Contains(Kod)) cmbKodOdpadu.Properties.Items.Add(Kod);
            ZrodloPochodzenia.Properties.Items.Clear();
            // Enum.GetNames returns the names ordered by value, so for an enum numbered 0, 1, 2
            // and so on, an item's position equals its value, which the integer SelectedIndex
            // assignments use.
            ZrodloPochodzenia.Properties.Items.AddRange(Enum.GetNames(typeof(Allemex.Odpady.ZrodloPochodzenia)));
            cmbJednostka.Properties.Items.Clear();
            cmbJednostka.Properties.Items.AddRange(new[] { "kg", "Mg", "szt." });
            NazwaSprzetu.Text = _xModel.NazwaSprzetu;
            // The code goes into both the text editor and the combo; only the text editor is read
            // back on OK.
            KodOdpadu.Text = _xModel.KodOdpadu;
            cmbKodOdpadu.Text = _xModel.KodOdpadu;
            RodzajOdpadu.Text = _xModel.RodzajOdpadu;
            NumerGrupy.Text = _xModel.NumerGrupy;
            NazwaGrupy.Text = _xModel.NazwaGrupy;
            NumerRodzaju.Text = _xModel.NumerRodzaju;
            NazwaRodzaju.Text = _xModel.NazwaRodzaju;
            // The stored integer is used directly as the item position.
            ZrodloPochodzenia.SelectedIndex = _xModel.ZrodloPochodzenia;
            NumerRejestracyjny.Text = _xModel.NumerRejestracyjny;
            cmbJednostka.Text = _xModel.Jednostka;
            Masa.Value = _xModel.MasaOdpadow;
        }

        /// <summary>The editors go back into the line; its value is its mass at the equipment's price.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Every field is taken from the editors, so changes made by the lookup or the links
            // reach the line only here.
            _xModel.NazwaSprzetu = NazwaSprzetu.Text;
            _xModel.KodOdpadu = KodOdpadu.Text;
            _xModel.RodzajOdpadu = RodzajOdpadu.Text;
            _xModel.NumerGrupy = NumerGrupy.Text;
            _xModel.NazwaGrupy = NazwaGrupy.Text;
            _xModel.NumerRodzaju = NumerRodzaju.Text;
            _xModel.NazwaRodzaju = NazwaRodzaju.Text;
            // SelectedIndex is -1 when nothing is chosen; Math.Max turns that into 0, the first
            // item.
            _xModel.ZrodloPochodzenia = Math.Max(0, ZrodloPochodzenia.SelectedIndex);
            _xModel.NumerRejestracyjny = NumerRejestracyjny.Text;
            _xModel.Jednostka = cmbJednostka.Text;
            _xModel.MasaOdpadow = Masa.Value;
            // A count of 0 or less becomes 1; a larger count is kept.
            _xModel.IloscSztuk = Math.Max(_xModel.IloscSztuk, 1);
            // Net value is mass times the line's net price, which comes from the last lookup pick
            // or stays as the line had it: a mass of 12.5 at a price of 4 gives 50. The chosen
            // unit plays no part.
            _xModel.WartoscNetto = _xModel.MasaOdpadow * _xModel.CenaNetto;
            // Setting DialogResult hands OK back to a ShowDialog caller; Close ends the form in
            // either case.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>The vehicle registration number picked among the fleet's vehicles.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Link_WybierzNumer_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Numer starts null and is applied only if WyborSlownika sets it, so otherwise the
            // editor keeps its text.
            string Numer = null;
            Obsluga.WyborSlownika(typeof(Allemex.Odpady.Model.Pojazd_Tabor), NumerRejestracyjny.Text, ref Numer, null, null, "NumerRejestracyjny");
            if (Numer != null) NumerRejestracyjny.Text = Numer;
        }

        /// <summary>What the source warehouse holds of the line's equipment group and kind on the line's day.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Link_SprawdzDostepnosc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Without a source warehouse there is nothing to query, and the shown stock stays as
            // it was.
            if (_xModel.MagazynZrodlowy == null) return;
            // The query uses the editors' current texts, so edits not yet saved count. A line with
            // no issue date (DateTime.MinValue) is checked as of today.
            MagazynDostepnosc.Value = Allemex.Dodatki.MagazynSprzet_Przyjecie.SprawdzStan(_xModel.Session, NazwaSprzetu.Text, NumerGrupy.Text, NumerRodzaju.Text, KodOdpadu.Text, _xModel.MagazynZrodlowy.Id, _xModel.DataWystawienia == DateTime.MinValue ? DateTime.Today : _xModel.DataWystawienia);
        }

        /// <summary>The equipment picked among the definitions fills the line.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Link_WybierzSprzet_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The picked record is loaded again by Id in the line's session, so the lookup value
            // belongs to the same session as Dane_Towary. Assigning EditValue then fires
            // cmbTowar_EditValueChanged, which fills the editors.
            Sprzet Wybrany = null;
            Obsluga.WyborSlownika(typeof(Sprzet), null, ref Wybrany, null, null, "Nazwa");
            if (Wybrany != null) cmbTowar.EditValue = _xModel.Session.GetObjectByKey<Sprzet>(Wybrany.Id);
        }

        /// <summary>
        /// Runs whenever the chosen goods change, including changes made from code, not only by the
        /// user: the equipment's name, code, group, kind, origin, unit and price go into the line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup or any value that is not a Sprzet leaves the editors untouched.
            if (!(cmbTowar.EditValue is Sprzet Towar)) return;
            NazwaSprzetu.Text = Towar.Nazwa;
            // The code is added to the list first, so the combo holds it among its items.
            if (!string.IsNullOrEmpty(Towar.KodOdpadu) && !cmbKodOdpadu.Properties.Items.Contains(Towar.KodOdpadu)) cmbKodOdpadu.Properties.Items.Add(Towar.KodOdpadu);
            // The chained assignment puts the same code into the text editor and the combo.
            cmbKodOdpadu.Text = KodOdpadu.Text = Towar.KodOdpadu;
            RodzajOdpadu.Text = Towar.RodzajOdpadu;
            NumerGrupy.Text = Towar.NumerGrupy;
            NazwaGrupy.Text = Towar.NazwaGrupy;
            NumerRodzaju.Text = Towar.NumerRodzaju;
            NazwaRodzaju.Text = Towar.NazwaRodzaju;
            ZrodloPochodzenia.SelectedIndex = Towar.ZrodloPochodzenia;
            cmbJednostka.Text = Towar.Jednostka;
            // The price is written straight into the line, not into an editor; PrzyciskOK_Click
            // later multiplies it by the mass.
            _xModel.CenaNetto = Towar.CenaNetto;
        }

        /// <summary>A code chosen: the line's code and its kind from the catalogue.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code always goes into the text editor; the kind is replaced only when Find_ByKod
            // finds an entry, and otherwise the old kind stays.
            KodOdpadu.Text = cmbKodOdpadu.Text;
            var Kod = xKodOdpadu.Find_ByKod(_xModel.Session, cmbKodOdpadu.Text);
            if (Kod != null) RodzajOdpadu.Text = Kod.Rodzaj;
        }
        /// <summary>
        /// Disposes the container that owns Dane_Towary, then lets the base form dispose its
        /// controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the lookup grid's columns, one layout item per editor, and the event wiring. OK
        /// is the AcceptButton, so Enter runs PrzyciskOK_Click. Anuluj is the CancelButton with
        /// DialogResult Cancel, so Esc closes without writing the line.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.Dane_Towary = new DevExpress.Xpo.XPCollection(this.components);
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwaSprzetu = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzSprzet = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKodOdpadu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KodOdpadu = new DevExpress.XtraEditors.TextEdit();
            this.RodzajOdpadu = new DevExpress.XtraEditors.MemoEdit();
            this.NumerGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NazwaGrupy = new DevExpress.XtraEditors.TextEdit();
            this.NumerRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.NazwaRodzaju = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzRodzaj = new DevExpress.XtraEditors.HyperLinkEdit();
            this.ZrodloPochodzenia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NumerRejestracyjny = new DevExpress.XtraEditors.TextEdit();
            this.Link_WybierzNumer = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbJednostka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Masa = new DevExpress.XtraEditors.CalcEdit();
            this.MagazynDostepnosc = new DevExpress.XtraEditors.CalcEdit();
            this.Link_SprawdzDostepnosc = new DevExpress.XtraEditors.HyperLinkEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwaGrupy.FieldName = "NazwaGrupy";
            this.colNazwaGrupy.Caption = "Grupa";
            this.colNazwaRodzaju.FieldName = "NazwaRodzaju";
            this.colNazwaRodzaju.Caption = "Rodzaj";
            this.colZrodloPochodzenia_Opis.FieldName = "ZrodloPochodzenia_Opis";
            this.colZrodloPochodzenia_Opis.Caption = "Źródło pochodzenia";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod odpadu";
            this.colKodTowaru.FieldName = "KodTowaru";
            this.colKodTowaru.Caption = "Kod towaru";
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwa, this.colNazwaGrupy, this.colNazwaRodzaju, this.colZrodloPochodzenia_Opis, this.colKodOdpadu, this.colKodTowaru })
                kolumna.Visible = true;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwa, this.colNazwaGrupy, this.colNazwaRodzaju, this.colZrodloPochodzenia_Opis, this.colKodOdpadu, this.colKodTowaru });
            this.cmbTowar.Properties.DisplayMember = "Nazwa";
            this.cmbTowar.Properties.PopupView = this.searchLookUpEdit1View;
            this.Link_WybierzSprzet.Text = "Wybierz sprzęt";
            this.Link_WybierzRodzaj.Text = "Wybierz rodzaj";
            this.Link_WybierzNumer.Text = "Wybierz numer";
            this.Link_SprawdzDostepnosc.Text = "Sprawdź dostępność";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbTowar) { Text = "Towar" };
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NazwaSprzetu) { Text = "Nazwa sprzętu" };
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Link_WybierzSprzet);
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbKodOdpadu) { Text = "Kod odpadu" };
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.KodOdpadu) { Text = "Kod" };
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.RodzajOdpadu) { Text = "Rodzaj odpadu" };
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NumerGrupy) { Text = "Numer grupy" };
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NazwaGrupy) { Text = "Nazwa grupy" };
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NumerRodzaju) { Text = "Numer rodzaju" };
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NazwaRodzaju) { Text = "Nazwa rodzaju" };
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Link_WybierzRodzaj);
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ZrodloPochodzenia) { Text = "Źródło pochodzenia" };
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NumerRejestracyjny) { Text = "Numer rejestracyjny" };
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Link_WybierzNumer);
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbJednostka) { Text = "Jednostka" };
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Masa) { Text = "Masa" };
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.MagazynDostepnosc) { Text = "Dostępne w magazynie" };
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Link_SprawdzDostepnosc);
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskOK);
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskAnuluj);
            this.Controls.Add(this.layoutControl1);
            this.Load += this.Pozycja_WKPO_SprzetOkno_Load;
            this.PrzyciskOK.Click += this.PrzyciskOK_Click;
            this.Link_WybierzNumer.OpenLink += this.Link_WybierzNumer_OpenLink;
            this.Link_SprawdzDostepnosc.OpenLink += this.Link_SprawdzDostepnosc_OpenLink;
            this.Link_WybierzSprzet.OpenLink += this.Link_WybierzSprzet_OpenLink;
            this.cmbTowar.EditValueChanged += this.cmbTowar_EditValueChanged;
            this.cmbKodOdpadu.SelectedIndexChanged += this.cmbKodOdpadu_SelectedIndexChanged;
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Name = "Pozycja_WKPO_SprzetOkno";
            this.Text = "Pozycja przekazania sprzętu";
            this.ResumeLayout(false);
        }
    }
}
