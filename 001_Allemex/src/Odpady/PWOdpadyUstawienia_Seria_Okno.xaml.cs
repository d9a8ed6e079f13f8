using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dialog that edits one numbering series for internal waste-receipt documents: a single
    /// prefix, next number, numbering type, accounting register and a debit/credit account pair.
    /// </summary>
    public class PWOdpadyUstawienia_Seria_Okno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit Seria;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTypNumeracji;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit Konto_MA;
        private DevExpress.XtraEditors.TextEdit Konto_WN;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit RejestrKsiegowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        public PWOdpadyUstawienia_Seria_Okno()
        {
        }

        /// <summary>
        /// Series being edited. Assign it before showing the dialog, because Load fills the
        /// controls from it.
        /// </summary>
        public PWOdpadySeria xModel { get; set; }

        /// <summary>
        /// Unit of work holding xModel. Saving writes into this session, so nothing reaches the
        /// database unless the caller commits it.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

        private void PWOdpadyUstawienia_Seria_Okno_Load(object sender, EventArgs e)
        {
        }

        private void PrzyciskZapisz_Click(object sender, EventArgs e)
        {
        }
    }
}
