/*
 * Shows a modal DevExpress dialog that edits a single PWK_Pozycja. The caller assigns xModel
 * before showing the form. Load then copies the model's fields into the editors, and the OK button
 * copies them back, stores Ilosc times CenaNetto rounded to two decimals as the net value, and
 * returns DialogResult.OK. Cancel closes the form with DialogResult.Cancel and writes nothing, so
 * the model keeps its values. InitializeComponent builds every control, both lookup editors and
 * the whole layout in code.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Odpady
{
    public class PWK_Pozycja_Okno : XtraForm
    {
        /// <summary>
        /// This is the caller's object, edited in place, and only the OK handler writes to it.
        /// </summary>
        PWK_Pozycja model;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Created with the components container, so it is disposed together with the form.
        /// </summary>
        private XPCollection Towary;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private GridView searchLookUpEdit1View;
        private GridColumn colKodTowaru1;
        private GridColumn colNazwaTowaru1;
        private GridColumn colKodOdpadu1;
        private GridColumn colJednostka;
        private GridColumn colCenaNetto;
        private LayoutControlItem layoutControlItem3;
        private HyperLinkEdit LinkWybierzTowar;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;
        private TextEdit NazwaTowaru;
        private LayoutControlItem layoutControlItem5;
        private TextEdit KodOdpadu;
        private LayoutControlItem layoutControlItem6;
        private HyperLinkEdit LinkWybierzKodOdpadu;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private ComboBoxEdit cmbJednostka;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem9;
        private CalcEdit IloscTowaru;
        private LayoutControlItem layoutControlItem10;
        private CalcEdit CenaNetto;
        private LayoutControlItem layoutControlItem11;
        private ComboBoxEdit cmbStawkaVAT;
        private LayoutControlItem layoutControlItem12;
        private MemoEdit RodzajOdpadu;
        private LayoutControlItem layoutControlItem13;
        private XPCollection xpCollection1;
        private CalcEdit WartoscBrutto;
        private CalcEdit WartoscVAT;
        private CalcEdit WartoscNetto;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKodOdpadu;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem16;
        private GridColumn colKod;
        private GridColumn colKod2;
        private GridColumn colRodzaj;
        private TextEdit KodTowaru;
        private LayoutControlItem layoutControlItem17;

        #region Konstruktor ogólny
        public PWK_Pozycja_Okno()
        {
            InitializeComponent();

        }
        #endregion
        #region Model
        /// <summary>
        /// Must be set before the form loads, because the editors are filled once in Load and a
        /// later assignment does not refresh them.
        /// </summary>
        public PWK_Pozycja xModel
        {
            get { return model; }
            set
            {
                model = value;
 
            }
        }
        #endregion

        #region Zdarzenia do wyodrębnienia

        private void PWK_Pozycja_Okno_Load(object sender, EventArgs e)
        {
            // With no model, the editors keep their empty defaults.
            if (model == null) return;
            KodTowaru.Text = model.KodTowaru;
            NazwaTowaru.Text = model.NazwaTowaru;
            KodOdpadu.Text = model.KodOdpadu;
            RodzajOdpadu.Text = model.RodzajOdpadu;
            cmbJednostka.Text = model.Jednostka;
            // CalcEdit.Value is decimal, so quantity and price pass without conversion.
            IloscTowaru.Value = model.Ilosc;
            CenaNetto.Value = model.CenaNetto;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Writes the editor text and values back through the model's setters, so XPO marks the
            // object as changed; nothing is saved to the database here.
            model.KodTowaru = KodTowaru.Text;
            model.NazwaTowaru = NazwaTowaru.Text;
            model.KodOdpadu = KodOdpadu.Text;
            model.RodzajOdpadu = RodzajOdpadu.Text;
            model.Jednostka = cmbJednostka.Text;
            model.Ilosc = IloscTowaru.Value;
            model.CenaNetto = CenaNetto.Value;
            // Example: Ilosc 1.5 and CenaNetto 0.75 give 1.125, and Math.Round's default banker's
            // rounding stores 1.12, not 1.13.
            model.WartoscNetto = Math.Round(model.Ilosc * model.CenaNetto, 2);
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }

            private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void cmbKodOdpadu_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void CenaNetto_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void cmbStawkaVAT_SelectedIndexChanged(object sender, EventArgs e)
        { 
           }

        #endregion

        #region Kod projektanta
        /// <summary>
        /// Disposing components also disposes the two XPCollections that were created inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The product lookup is bound to Towary and the waste-code lookup to xpCollection1, each
        /// with its own grid view and columns. Przycisk_Anuluj is the form's CancelButton, so Esc
        /// cancels. The net, VAT and gross editors are read-only. Layout items are placed relative
        /// to earlier ones with InsertType, so their order of addition fixes the rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.Towary = new XPCollection(this.components);
            this.cmbTowar = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.searchLookUpEdit1View = new GridView();
            this.colKodTowaru1 = new GridColumn();
            this.colNazwaTowaru1 = new GridColumn();
            this.colKodOdpadu1 = new GridColumn();
            this.colJednostka = new GridColumn();
            this.colCenaNetto = new GridColumn();
            this.layoutControlItem3 = new LayoutControlItem();
            this.LinkWybierzTowar = new HyperLinkEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.NazwaTowaru = new TextEdit();
            this.layoutControlItem5 = new LayoutControlItem();
            this.KodOdpadu = new TextEdit();
            this.layoutControlItem6 = new LayoutControlItem();
            this.LinkWybierzKodOdpadu = new HyperLinkEdit();
            this.layoutControlItem8 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.cmbJednostka = new ComboBoxEdit();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.IloscTowaru = new CalcEdit();
            this.layoutControlItem10 = new LayoutControlItem();
            this.CenaNetto = new CalcEdit();
            this.layoutControlItem11 = new LayoutControlItem();
            this.cmbStawkaVAT = new ComboBoxEdit();
            this.layoutControlItem12 = new LayoutControlItem();
            this.RodzajOdpadu = new MemoEdit();
            this.layoutControlItem13 = new LayoutControlItem();
            this.xpCollection1 = new XPCollection(this.components);
            this.WartoscBrutto = new CalcEdit();
            this.WartoscVAT = new CalcEdit();
            this.WartoscNetto = new CalcEdit();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.cmbKodOdpadu = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.gridView1 = new GridView();
            this.layoutControlItem16 = new LayoutControlItem();
            this.colKod = new GridColumn();
            this.colKod2 = new GridColumn();
            this.colRodzaj = new GridColumn();
            this.KodTowaru = new TextEdit();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.cmbTowar);
            this.layoutControl1.Controls.Add(this.LinkWybierzTowar);
            this.layoutControl1.Controls.Add(this.KodTowaru);
            this.layoutControl1.Controls.Add(this.NazwaTowaru);
            this.layoutControl1.Controls.Add(this.cmbKodOdpadu);
            this.layoutControl1.Controls.Add(this.LinkWybierzKodOdpadu);
            this.layoutControl1.Controls.Add(this.KodOdpadu);
            this.layoutControl1.Controls.Add(this.RodzajOdpadu);
            this.layoutControl1.Controls.Add(this.cmbJednostka);
            this.layoutControl1.Controls.Add(this.IloscTowaru);
            this.layoutControl1.Controls.Add(this.CenaNetto);
            this.layoutControl1.Controls.Add(this.cmbStawkaVAT);
            this.layoutControl1.Controls.Add(this.WartoscNetto);
            this.layoutControl1.Controls.Add(this.WartoscVAT);
            this.layoutControl1.Controls.Add(this.WartoscBrutto);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // Przycisk_OK
            // 
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            // 
            // Przycisk_Anuluj
            // 
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new GridColumn[] {
                this.colKodTowaru1,
                this.colNazwaTowaru1,
                this.colKodOdpadu1,
                this.colJednostka,
                this.colCenaNetto});
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colKodTowaru1
            // 
            this.colKodTowaru1.FieldName = "KodTowaru";
            this.colKodTowaru1.Name = "colKodTowaru1";
            this.colKodTowaru1.Visible = true;
            this.colKodTowaru1.VisibleIndex = 0;
            // 
            // colNazwaTowaru1
            // 
            this.colNazwaTowaru1.FieldName = "NazwaTowaru";
            this.colNazwaTowaru1.Name = "colNazwaTowaru1";
            this.colNazwaTowaru1.Visible = true;
            this.colNazwaTowaru1.VisibleIndex = 1;
            // 
            // colKodOdpadu1
            // 
            this.colKodOdpadu1.FieldName = "KodOdpadu";
            this.colKodOdpadu1.Name = "colKodOdpadu1";
            this.colKodOdpadu1.Visible = true;
            this.colKodOdpadu1.VisibleIndex = 2;
            // 
            // colJednostka
            // 
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            this.colJednostka.VisibleIndex = 3;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 4;
            // 
            // cmbTowar
            // 
            this.cmbTowar.Name = "cmbTowar";
            this.cmbTowar.Properties.DataSource = this.Towary;
            this.cmbTowar.Properties.PopupView = this.searchLookUpEdit1View;
            this.cmbTowar.EditValueChanged += new EventHandler(this.cmbTowar_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
                this.colKod,
                this.colKod2,
                this.colRodzaj});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colKod
            // 
            this.colKod.FieldName = "Kod";
            this.colKod.Name = "colKod";
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 0;
            // 
            // colKod2
            // 
            this.colKod2.FieldName = "Kod2";
            this.colKod2.Name = "colKod2";
            this.colKod2.Visible = true;
            this.colKod2.VisibleIndex = 1;
            // 
            // colRodzaj
            // 
            this.colRodzaj.FieldName = "Rodzaj";
            this.colRodzaj.Name = "colRodzaj";
            this.colRodzaj.Visible = true;
            this.colRodzaj.VisibleIndex = 2;
            // 
            // cmbKodOdpadu
            // 
            this.cmbKodOdpadu.Name = "cmbKodOdpadu";
            this.cmbKodOdpadu.Properties.DataSource = this.xpCollection1;
            this.cmbKodOdpadu.Properties.PopupView = this.gridView1;
            this.cmbKodOdpadu.EditValueChanged += new EventHandler(this.cmbKodOdpadu_EditValueChanged);
            // 
            // LinkWybierzTowar
            // 
            this.LinkWybierzTowar.EditValue = "Wybierz towar";
            this.LinkWybierzTowar.Name = "LinkWybierzTowar";
            // 
            // LinkWybierzKodOdpadu
            // 
            this.LinkWybierzKodOdpadu.EditValue = "Wybierz kod odpadu";
            this.LinkWybierzKodOdpadu.Name = "LinkWybierzKodOdpadu";
            // 
            // KodTowaru
            // 
            this.KodTowaru.Name = "KodTowaru";
            // 
            // NazwaTowaru
            // 
            this.NazwaTowaru.Name = "NazwaTowaru";
            // 
            // KodOdpadu
            // 
            this.KodOdpadu.Name = "KodOdpadu";
            // 
            // RodzajOdpadu
            // 
            this.RodzajOdpadu.Name = "RodzajOdpadu";
            // 
            // cmbJednostka
            // 
            this.cmbJednostka.Name = "cmbJednostka";
            // 
            // IloscTowaru
            // 
            this.IloscTowaru.Name = "IloscTowaru";
            // 
            // CenaNetto
            // 
            this.CenaNetto.Name = "CenaNetto";
            this.CenaNetto.EditValueChanged += new EventHandler(this.CenaNetto_EditValueChanged);
            // 
            // cmbStawkaVAT
            // 
            this.cmbStawkaVAT.Name = "cmbStawkaVAT";
            this.cmbStawkaVAT.SelectedIndexChanged += new EventHandler(this.cmbStawkaVAT_SelectedIndexChanged);
            // 
            // WartoscNetto
            // 
            this.WartoscNetto.Name = "WartoscNetto";
            this.WartoscNetto.Properties.ReadOnly = true;
            // 
            // WartoscVAT
            // 
            this.WartoscVAT.Name = "WartoscVAT";
            this.WartoscVAT.Properties.ReadOnly = true;
            // 
            // WartoscBrutto
            // 
            this.WartoscBrutto.Name = "WartoscBrutto";
            this.WartoscBrutto.Properties.ReadOnly = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Pozycja";
            // 
            // elementy układu
            // 
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.cmbTowar;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Towar";
            this.layoutControlItem4.Control = this.LinkWybierzTowar;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem17.Control = this.KodTowaru;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "Kod towaru";
            this.layoutControlItem5.Control = this.NazwaTowaru;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Nazwa towaru";
            this.layoutControlItem16.Control = this.cmbKodOdpadu;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Text = "Kod odpadu";
            this.layoutControlItem8.Control = this.LinkWybierzKodOdpadu;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem6.Control = this.KodOdpadu;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Kod odpadu";
            this.layoutControlItem13.Control = this.RodzajOdpadu;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "Rodzaj odpadu";
            this.layoutControlItem9.Control = this.cmbJednostka;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Jednostka";
            this.layoutControlItem10.Control = this.IloscTowaru;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "Ilość";
            this.layoutControlItem11.Control = this.CenaNetto;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Cena netto";
            this.layoutControlItem12.Control = this.cmbStawkaVAT;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Stawka VAT";
            this.layoutControlItem7.Control = this.WartoscNetto;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Wartość netto";
            this.layoutControlItem14.Control = this.WartoscVAT;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Wartość VAT";
            this.layoutControlItem15.Control = this.WartoscBrutto;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Wartość brutto";
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem5.Name = "emptySpaceItem5";

            this.layoutControlGroup1.AddItem(this.layoutControlGroup2);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.layoutControlGroup2, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.emptySpaceItem2, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Right);

            this.layoutControlGroup2.AddItem(this.layoutControlItem3);
            this.layoutControlGroup2.AddItem(this.layoutControlItem4, this.layoutControlItem3, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem17);
            this.layoutControlGroup2.AddItem(this.layoutControlItem5, this.layoutControlItem17, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem16);
            this.layoutControlGroup2.AddItem(this.layoutControlItem8, this.layoutControlItem16, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem6);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem3, this.layoutControlItem6, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem13);
            this.layoutControlGroup2.AddItem(this.layoutControlItem9);
            this.layoutControlGroup2.AddItem(this.layoutControlItem10, this.layoutControlItem9, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem4, this.layoutControlItem10, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem11);
            this.layoutControlGroup2.AddItem(this.layoutControlItem12, this.layoutControlItem11, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.emptySpaceItem5, this.layoutControlItem12, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem7);
            this.layoutControlGroup2.AddItem(this.layoutControlItem14, this.layoutControlItem7, InsertType.Right);
            this.layoutControlGroup2.AddItem(this.layoutControlItem15, this.layoutControlItem14, InsertType.Right);
            // 
            // PWK_Pozycja_Okno
            // 
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PWK_Pozycja_Okno";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pozycja";
            this.Load += new EventHandler(this.PWK_Pozycja_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
