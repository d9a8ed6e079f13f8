/*
 * A modal dialog that edits one KPO document series, an xKPO_SeriaDokumentow, inside a caller's
 * UnitOfWork. The caller sets xModel and Sesja before showing it, because the Load handler reads
 * both. On load it lists the numbering types, points the contractor collection at Sesja and copies
 * every model property into its editor. Pressing OK runs przycisk_ok_Click, which copies the
 * editors back onto xModel and resolves the chosen contractor in Sesja. The button's DialogResult
 * then closes the form with OK, and no Save is called here. Anuluj closes with Cancel and writes
 * nothing to the model, while the contractor can be picked in the search look-up or in a separate
 * list dialog opened through the link.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    public class KPOSeriaOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit seria_wydanie;
        private DevExpress.XtraEditors.SimpleButton przycisk_ok;
        private DevExpress.XtraEditors.SimpleButton przycisk_anuluj;
        private DevExpress.XtraEditors.SpinEdit kolejny_numer_wydanie;
        private DevExpress.XtraEditors.SpinEdit kolejny_numer_przyjecie;
        private DevExpress.XtraEditors.TextEdit seria_przyjecie;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit opis;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPomoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit TypNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit Przyjecie_RejestrKsiegowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit Wydanie_Konto_MA;
        private DevExpress.XtraEditors.TextEdit Wydanie_Konto_WN;
        private DevExpress.XtraEditors.TextEdit Przyjecie_Konto_MA;
        private DevExpress.XtraEditors.TextEdit Przyjecie_Konto_WN;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit Wydanie_RejestrKsiegowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.TextEdit Wydanie_Konto_MA2;
        private DevExpress.XtraEditors.TextEdit Wydanie_Konto_WN2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Starts without a Session; KPOSeriaOkno_Load assigns Sesja to it, so the look-up lists
        /// the contractors of that unit of work only once the form has loaded.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
        /// <summary>
        /// Its EditValue is a contractor's Oid (the ValueMember), not the contractor object, and
        /// null means no contractor is chosen.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem cmbKontrahent_Kontener;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit Domyslna;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CheckEdit Oddzial;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;

        public KPOSeriaOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The editors one under another with their captions, the contractor look-up over the
        /// contractors of Sesja (by Oid), OK and Anuluj below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.opis = new TextEdit();
            this.seria_wydanie = new TextEdit();
            this.kolejny_numer_wydanie = new SpinEdit();
            this.seria_przyjecie = new TextEdit();
            this.kolejny_numer_przyjecie = new SpinEdit();
            this.TypNumeracji = new ComboBoxEdit();
            this.Wydanie_RejestrKsiegowy = new TextEdit();
            this.Wydanie_Konto_WN = new TextEdit();
            this.Wydanie_Konto_MA = new TextEdit();
            this.Wydanie_Konto_WN2 = new TextEdit();
            this.Wydanie_Konto_MA2 = new TextEdit();
            this.Przyjecie_RejestrKsiegowy = new TextEdit();
            this.Przyjecie_Konto_WN = new TextEdit();
            this.Przyjecie_Konto_MA = new TextEdit();
            this.Dane_Kontrahenci = new XPCollection(this.components);
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Domyslna = new CheckEdit();
            this.Oddzial = new CheckEdit();
            this.przycisk_ok = new SimpleButton();
            this.przycisk_anuluj = new SimpleButton();
            this.Link_WybierzKontrahenta = new HyperLinkEdit { Text = "Wybierz z listy" };
            this.Link_WybierzKontrahenta.OpenLink += new OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.Dane_Kontrahenci.ObjectType = typeof(Allemex.Kontrahenci.xKontrahent);
            this.cmbKontrahent.Properties.DataSource = this.Dane_Kontrahenci;
            this.cmbKontrahent.Properties.ValueMember = "Oid";
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.Domyslna.Properties.Caption = "Domyślna";
            this.Oddzial.Properties.Caption = "Oddział";
            this.przycisk_ok.Text = "OK";
            this.przycisk_ok.DialogResult = DialogResult.OK;
            this.przycisk_ok.Click += new System.EventHandler(this.przycisk_ok_Click);
            this.przycisk_anuluj.Text = "Anuluj";
            this.przycisk_anuluj.DialogResult = DialogResult.Cancel;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Dock = DockStyle.Fill;
            foreach (var (tytul, pole) in new (string, Control)[] {
                ("Nazwa:", opis), ("Seria wydania:", seria_wydanie), ("Kolejny numer wydania:", kolejny_numer_wydanie),
                ("Seria przyjęcia:", seria_przyjecie), ("Kolejny numer przyjęcia:", kolejny_numer_przyjecie), ("Typ numeracji:", TypNumeracji),
                ("Wydanie - rejestr księgowy:", Wydanie_RejestrKsiegowy), ("Wydanie - konto WN:", Wydanie_Konto_WN), ("Wydanie - konto MA:", Wydanie_Konto_MA),
                ("Wydanie - konto WN 2:", Wydanie_Konto_WN2), ("Wydanie - konto MA 2:", Wydanie_Konto_MA2), ("Przyjęcie - rejestr księgowy:", Przyjecie_RejestrKsiegowy),
                ("Przyjęcie - konto WN:", Przyjecie_Konto_WN), ("Przyjęcie - konto MA:", Przyjecie_Konto_MA), ("Kontrahent:", cmbKontrahent), ("", Link_WybierzKontrahenta),
                ("", Domyslna), ("", Oddzial), ("", przycisk_ok), ("", przycisk_anuluj) })
            {
                this.layoutControl1.Controls.Add(pole);
                this.layoutControl1.AddItem(tytul, pole).TextVisible = tytul.Length > 0;
            }
            this.Controls.Add(this.layoutControl1);
            this.AcceptButton = this.przycisk_ok;
            this.CancelButton = this.przycisk_anuluj;
            this.ClientSize = new System.Drawing.Size(520, 620);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Seria KPO";
            this.Load += new System.EventHandler(this.KPOSeriaOkno_Load);
        }

        /// <summary>
        /// Must be set before the form is shown: Load dereferences it without a null check, and OK
        /// writes straight into it.
        /// </summary>
        public xKPO_SeriaDokumentow xModel { get; set; }

        /// <summary>
        /// Feeds the contractor collection and resolves picked contractors, so any contractor
        /// written to xModel is an object fetched from this unit of work.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        private void przycisk_ok_Click(object sender, EventArgs e)
        {
            // Every editor is copied back, so fields the user did not touch are rewritten with the
            // values Load put into them.
            xModel.Nazwa = opis.Text;
            xModel.Wydania_Seria = seria_wydanie.Text;
            // The spin value is a decimal, and the cast to int drops any fraction, e.g. 12.7
            // becomes 12.
            xModel.Wydania_KolejnyNumer = (int)kolejny_numer_wydanie.Value;
            xModel.Przyjecia_Seria = seria_przyjecie.Text;
            xModel.Przyjecia_KolejnyNumer = (int)kolejny_numer_przyjecie.Value;
            // No selection stores 0; otherwise the boxed enum item is unboxed to its int, the form
            // in which the model keeps the numbering type.
            xModel.TypNumeracji = TypNumeracji.SelectedItem == null ? 0 : (int)TypNumeracji.SelectedItem;
            xModel.Wydanie_RejestrKsiegowy = Wydanie_RejestrKsiegowy.Text;
            xModel.Wydanie_Konto_WN = Wydanie_Konto_WN.Text;
            xModel.Wydanie_Konto_MA = Wydanie_Konto_MA.Text;
            xModel.Wydanie_Konto_WN2 = Wydanie_Konto_WN2.Text;
            xModel.Wydanie_Konto_MA2 = Wydanie_Konto_MA2.Text;
            xModel.Przyjecie_RejestrKsiegowy = Przyjecie_RejestrKsiegowy.Text;
            xModel.Przyjecie_Konto_WN = Przyjecie_Konto_WN.Text;
            xModel.Przyjecie_Konto_MA = Przyjecie_Konto_MA.Text;
            // The look-up holds an Oid, so the contractor is fetched from Sesja by that key; an
            // empty look-up clears the model's contractor.
            xModel.Kontrahent = cmbKontrahent.EditValue == null ? null : Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(cmbKontrahent.EditValue);
            xModel.Domyslna = Domyslna.Checked;
            xModel.Oddzial = Oddzial.Checked;
        }

        /// <summary>The numbering types listed, the contractors of Sesja offered, and the series shown.</summary>
        private void KPOSeriaOkno_Load(object sender, EventArgs e)
        {
            // Every value of the enum becomes an item, so the enum-cast of the stored int a few
            // lines below can match one of them.
            TypNumeracji.Properties.Items.AddRange(Enum.GetValues(typeof(Allemex.Dodatki.TypNumeracji)).Cast<object>().ToArray());
            // Assigned here rather than in InitializeComponent because Sesja is only set by the
            // caller after construction.
            Dane_Kontrahenci.Session = Sesja;
            opis.Text = xModel.Nazwa;
            seria_wydanie.Text = xModel.Wydania_Seria;
            kolejny_numer_wydanie.Value = xModel.Wydania_KolejnyNumer;
            seria_przyjecie.Text = xModel.Przyjecia_Seria;
            kolejny_numer_przyjecie.Value = xModel.Przyjecia_KolejnyNumer;
            // The model stores the numbering type as an int; casting it to the enum lets it equal
            // one of the boxed enum items added above.
            TypNumeracji.SelectedItem = (Allemex.Dodatki.TypNumeracji)xModel.TypNumeracji;
            Wydanie_RejestrKsiegowy.Text = xModel.Wydanie_RejestrKsiegowy;
            Wydanie_Konto_WN.Text = xModel.Wydanie_Konto_WN;
            Wydanie_Konto_MA.Text = xModel.Wydanie_Konto_MA;
            Wydanie_Konto_WN2.Text = xModel.Wydanie_Konto_WN2;
            Wydanie_Konto_MA2.Text = xModel.Wydanie_Konto_MA2;
            Przyjecie_RejestrKsiegowy.Text = xModel.Przyjecie_RejestrKsiegowy;
            Przyjecie_Konto_WN.Text = xModel.Przyjecie_Konto_WN;
            Przyjecie_Konto_MA.Text = xModel.Przyjecie_Konto_MA;
            // The Oid is set to match the look-up's ValueMember; with no contractor the
            // null-conditional yields null and the look-up stays empty.
            cmbKontrahent.EditValue = xModel.Kontrahent?.Oid;
            Domyslna.Checked = xModel.Domyslna;
            Oddzial.Checked = xModel.Oddzial;
        }

        private void PrzyciskPomoc_Click(object sender, EventArgs e)
        {
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>The series' contractor picked in the contractors' list (as the KPO card picks its contractor), shown in the look-up.</summary>
        private void Link_WybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The list dialog is disposed when the using block ends. Only an OK result with a
            // focused xKontrahent row changes anything: that row is looked up in Sesja by its Id,
            // and the Oid of the fetched object becomes the look-up's value, which OK later turns
            // back into a contractor.
            using (var ilDlg = new xKontrahent_Wybierz { Text = "Wybór kontrahenta", Sesja = Sesja })
                if (ilDlg.ShowDialog(this) == DialogResult.OK && ilDlg.GridView1.GetFocusedRow() is Allemex.Kontrahenci.xKontrahent Wybrany)
                    cmbKontrahent.EditValue = Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Wybrany.Id).Oid;
        }
    }
}
