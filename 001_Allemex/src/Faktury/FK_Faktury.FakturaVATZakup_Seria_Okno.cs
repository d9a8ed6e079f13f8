/*
 * A DevExpress dialog that edits one purchase-invoice series object. On Load it fills the editors
 * from xModel; Zapisz copies them back, saves the object, commits Sesja and closes the form with
 * DialogResult OK. Both xModel and Sesja must be set before the form is shown, because Load reads
 * xModel and the save handler uses both.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Faktury
{

    public partial class FakturaVATZakup_Seria_Okno : DevExpress.XtraEditors.XtraForm
    {

        [System.Diagnostics.DebuggerNonUserCode()]
        public FakturaVATZakup_Seria_Okno() : base()
        {
            // The Load handler is attached before InitializeComponent, but it runs only when the
            // form is first shown, by which time every editor exists.
            base.Load += FakturaVATZakup_Seria_Okno_Load;
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private FakturaVATZakup_Seria _xModel;

        /// <summary>
        /// The series object being edited. If it is null, Load throws on its first read.
        /// </summary>
        public FakturaVATZakup_Seria xModel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _xModel;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _xModel = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private UnitOfWork _sesja;

        /// <summary>
        /// The unit of work whose CommitChanges writes the saved series. It is only read in the
        /// Zapisz handler.
        /// </summary>
        public UnitOfWork Sesja
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _sesja;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _sesja = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // When no container was created, the null check skips disposal. The finally block
                // still runs base.Dispose even if components.Dispose throws.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private TextEdit Schemat;
        private TextEdit Nazwa;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private ComboBoxEdit TypNumeracji;
        private SpinEdit KolejnyNumer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private TextEdit RejestrKsiegowy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private TextEdit Konto_WN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TextEdit Konto_MA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private TextEdit KontoMA_VAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private TextEdit KontoVAT_Stawki;
        private TextEdit KontoWN_VAT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Each editor is added to layoutControl1 and bound to a layout item whose Text is its
        /// visible caption. BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at
        /// the end, so layout is calculated once.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Schemat = new DevExpress.XtraEditors.TextEdit();
            this.Nazwa = new DevExpress.XtraEditors.TextEdit();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.TypNumeracji = new DevExpress.XtraEditors.ComboBoxEdit();
            this.KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
            this.RejestrKsiegowy = new DevExpress.XtraEditors.TextEdit();
            this.Konto_WN = new DevExpress.XtraEditors.TextEdit();
            this.Konto_MA = new DevExpress.XtraEditors.TextEdit();
            this.KontoMA_VAT = new DevExpress.XtraEditors.TextEdit();
            this.KontoVAT_Stawki = new DevExpress.XtraEditors.TextEdit();
            this.KontoWN_VAT = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.Schemat.Name = "Schemat";
            this.layoutControl1.Controls.Add(this.Schemat);
            this.Nazwa.Name = "Nazwa";
            this.layoutControl1.Controls.Add(this.Nazwa);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.PrzyciskZapisz.Name = "PrzyciskZapisz";
            this.PrzyciskZapisz.Text = "Zapisz";
            this.PrzyciskZapisz.Click += new System.EventHandler(this.PrzyciskZapisz_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
            this.TypNumeracji.Name = "TypNumeracji";
            this.layoutControl1.Controls.Add(this.TypNumeracji);
            this.KolejnyNumer.Name = "KolejnyNumer";
            this.layoutControl1.Controls.Add(this.KolejnyNumer);
            this.RejestrKsiegowy.Name = "RejestrKsiegowy";
            this.layoutControl1.Controls.Add(this.RejestrKsiegowy);
            this.Konto_WN.Name = "Konto_WN";
            this.layoutControl1.Controls.Add(this.Konto_WN);
            this.Konto_MA.Name = "Konto_MA";
            this.layoutControl1.Controls.Add(this.Konto_MA);
            this.KontoMA_VAT.Name = "KontoMA_VAT";
            this.layoutControl1.Controls.Add(this.KontoMA_VAT);
            this.KontoVAT_Stawki.Name = "KontoVAT_Stawki";
            this.layoutControl1.Controls.Add(this.KontoVAT_Stawki);
            this.KontoWN_VAT.Name = "KontoWN_VAT";
            this.layoutControl1.Controls.Add(this.KontoWN_VAT);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.Schemat;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Schemat";
            this.layoutControlItem2.Control = this.Nazwa;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Nazwa";
            this.layoutControlItem3.Control = this.PrzyciskAnuluj;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.PrzyciskZapisz;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.TypNumeracji;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "TypNumeracji";
            this.layoutControlItem6.Control = this.KolejnyNumer;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "KolejnyNumer";
            this.layoutControlItem7.Control = this.RejestrKsiegowy;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "RejestrKsiegowy";
            this.layoutControlItem8.Control = this.Konto_WN;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Konto WN";
            this.layoutControlItem9.Control = this.Konto_MA;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Konto MA";
            this.layoutControlItem10.Control = this.KontoMA_VAT;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "KontoMA VAT";
            this.layoutControlItem11.Control = this.KontoVAT_Stawki;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "KontoVAT Stawki";
            this.layoutControlItem12.Control = this.KontoWN_VAT;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "KontoWN VAT";
            this.ClientSize = new System.Drawing.Size(480, 444);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FakturaVATZakup_Seria_Okno";
            this.Text = "Seria faktur zakupu";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FakturaVATZakup_Seria_Okno_Load(object sender, EventArgs e)
        {
            // Every enum value is loaded into the list so that the cast value set on SelectedItem
            // a few lines down can match an item.
            TypNumeracji.Properties.Items.AddRange(Enum.GetValues(typeof(Allemex.Dodatki.TypNumeracji)));
            Nazwa.Text = xModel.Nazwa;
            Schemat.Text = xModel.Seria;
            // The stored int widens to decimal for the spin editor, so 7 shows as 7.
            KolejnyNumer.Value = xModel.KolejnyNumer;
            TypNumeracji.SelectedItem = (Allemex.Dodatki.TypNumeracji)xModel.TypNumeracji;
            RejestrKsiegowy.Text = xModel.RejestrKsiegowy;
            Konto_WN.Text = xModel.Konto_WN;
            Konto_MA.Text = xModel.Konto_MA;
            KontoMA_VAT.Text = xModel.KontoMA_VAT;
            KontoWN_VAT.Text = xModel.KontoWN_VAT;
            KontoVAT_Stawki.Text = xModel.KontoVAT_Stawki;
        }

        /// <summary>The editors go into the series, which is stored in Sesja.</summary>
        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
            xModel.Nazwa = Nazwa.Text;
            xModel.Seria = Schemat.Text;
            // The explicit cast drops any fraction, so a value of 12.7 is stored as 12.
            xModel.KolejnyNumer = (int)KolejnyNumer.Value;
            // If SelectedItem is not a TypNumeracji value, for example null, the stored numbering
            // type keeps its previous value.
            if (TypNumeracji.SelectedItem is Allemex.Dodatki.TypNumeracji Typ)
                xModel.TypNumeracji = (int)Typ;
            xModel.RejestrKsiegowy = RejestrKsiegowy.Text;
            xModel.Konto_WN = Konto_WN.Text;
            xModel.Konto_MA = Konto_MA.Text;
            xModel.KontoMA_VAT = KontoMA_VAT.Text;
            xModel.KontoWN_VAT = KontoWN_VAT.Text;
            xModel.KontoVAT_Stawki = KontoVAT_Stawki.Text;
            // Save comes first so the object is queued in its session, and CommitChanges then
            // writes it. DialogResult is set before Close so the caller sees OK.
            xModel.Save();
            Sesja.CommitChanges();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
