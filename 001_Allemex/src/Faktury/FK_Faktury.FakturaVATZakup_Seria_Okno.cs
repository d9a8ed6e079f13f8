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
            // Subscribed in the constructor so the handler is attached once per instance, before
            // the form is first shown.
            base.Load += FakturaVATZakup_Seria_Okno_Load;
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private FakturaVATZakup_Seria _xModel;

        /// <summary>
        /// The series record this dialog edits. The setter stores the reference as given: it
        /// accepts null and does not push values into the editors.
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
        /// The form never commits, rolls back or disposes this UnitOfWork, and Dispose below leaves
        /// it alone, so the caller keeps ownership of the session.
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
                // components stays null when the designer created no container components; the
                // check avoids a NullReferenceException.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the form's own handles are released even if disposing the
                // components throws.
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
        private void FakturaVATZakup_Seria_Okno_Load(object sender, EventArgs e)
        {
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
        }
    }
}
