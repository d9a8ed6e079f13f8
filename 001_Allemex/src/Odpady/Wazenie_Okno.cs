using DevExpress.Xpo;
using System;
using System.Data.SqlClient;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dialog for a single weighing record, laid out with a DevExpress LayoutControl and closed
    /// with the OK or Cancel button.
    /// </summary>
    public class Wazenie_Okno : DevExpress.XtraEditors.XtraForm
    {
        public Wazenie_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Wazenie record the dialog works on. It is assigned from outside; this class never
        /// creates one.
        /// </summary>
        public Wazenie xModel { get; set; }

        /// <summary>
        /// XPO unit of work for the record. XPO objects belong to the session that loaded them, so
        /// anything linked to xModel should come from this same session.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }

        private void Wazenie_Okno_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Date and time are edited in two separate DateEdit controls, Data and Czas, rather than
        /// in one.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit Czas;
        private DevExpress.XtraEditors.DateEdit Data;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit KodOdpadu;
        private DevExpress.XtraEditors.TextEdit NumerRejestracyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit Kontrahent_KodPocztowy;
        private DevExpress.XtraEditors.TextEdit Kontrahent_Nazwa;
        private DevExpress.XtraEditors.TextEdit Kontrahent_Miejscowosc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit Jednostka;
        /// <summary>
        /// Contamination is entered as a number through a CalcEdit, not as free text.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit Zanieczyszczenia;
        private DevExpress.XtraEditors.CalcEdit MasaNetto;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.MemoEdit Komentarz;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Mass the customer declared, kept apart from MasaNetto, the net mass, so the two values
        /// can be compared.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit Masa_Kontrahent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
