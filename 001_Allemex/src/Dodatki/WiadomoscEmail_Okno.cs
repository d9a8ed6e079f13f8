using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Xpo.Logger;
using ViewModel;
using Allemex.Dodatki.Mail.Model;
using Allemex.Dodatki.Model;
using Allemex.Dodatki.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using Allemex.Dodatki.Fs;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Compose window for e-mail; the caller fills the public properties before showing it.
    /// </summary>
    public class WiadomoscEmail_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller supplies the session, so objects read through it share that caller's unit of
        /// work.
        /// </summary>
        UnitOfWork sesja;
        KontoPocztowe konto;
        List<AdresEmail_ViewModel> adresaci;
        /// <summary>
        /// Defaults to false, so the window starts without the all-recipients option unless the
        /// caller sets it.
        /// </summary>
        bool wszyscyAdresaci = false;
        List<Zalacznik_ViewModel> zalaczniki;
        string adresat;

        #region "Windows Form Designer generated code"
        public WiadomoscEmail_Okno()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// These properties only pass the backing fields through and do no validation; null lists
        /// stay null.
        /// </summary>
        public UnitOfWork Sesja { get { return sesja; } set { sesja = value; } }
        public KontoPocztowe Konto { get { return konto; } set { konto = value; } }
        public List<AdresEmail_ViewModel> Adresaci { get { return adresaci; } set { adresaci = value; } }
        public bool WszyscyAdresaci { get { return wszyscyAdresaci; } set { wszyscyAdresaci = value; } }
        public List<Zalacznik_ViewModel> Zalaczniki { get { return zalaczniki; } set { zalaczniki = value; } }
        /// <summary>
        /// A single recipient address, kept apart from the Adresaci list.
        /// </summary>
        public string Adresat { get { return adresat; } set { adresat = value; } }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs after the components so the form's handles are released last.
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKonto;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSzablon;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton cmbSzablon_Wybierz;
        private DevExpress.XtraEditors.SimpleButton cmbKonto_Wybierz;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Temat, Tresc and PotwierdzeniePrzeczytania are public so the caller can read or prefill
        /// the subject, body and read-receipt flag.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Temat;
        public RichEditControl Tresc;
        private LayoutControlItem layoutControlItem10;
        public DevExpress.XtraEditors.CheckEdit PotwierdzeniePrzeczytania;
        private ComboBoxEdit cmbAdresat;
        private LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton cmbAdresat_Dodaj;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Separate grid for extra recipients beyond the main address.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DodatkowiAdresaci_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView DodatkowiAdresaci_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Check-box editor used inside a grid column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        #endregion
        private void WiadomoscEmail_Okno_Load(object sender, System.EventArgs e)
        {
        }
        private void Przycisk_Dodaj_Click(object sender, System.EventArgs e)
        {
        }
        private void Przycisk_Usun_Click(object sender, System.EventArgs e)
        {
        }
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
        }
        private void cmbSzablon_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cmbKonto_Wybierz_Click(object sender, EventArgs e)
        {
        }
        private void cmbSzablon_Wybierz_Click(object sender, EventArgs e)
        {
        }
        private void cmbAdresat_Dodaj_Click(object sender, EventArgs e)
        {
        }
    }
}
