using System;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Odpady
{
    /// <summary>
    /// Dialog that edits one waste-transfer card numbering series: issue and receipt prefixes with
    /// their next numbers, numbering type, accounting registers and accounts, default and branch
    /// flags, and a linked contractor.
    /// </summary>
    public class KPOSeriaOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit seria_wydanie;
        private DevExpress.XtraEditors.SimpleButton przycisk_ok;
        private DevExpress.XtraEditors.SimpleButton przycisk_anuluj;
        /// <summary>
        /// Issue and receipt numbering keep separate counters, so each series prefix has its own
        /// next number.
        /// </summary>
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
        /// <summary>
        /// Read-only details of the selected contractor, separate from the lookup that picks it.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl Kontrahent_Info;
        private DevExpress.XtraEditors.SimpleButton PrzyciskPomoc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Numbering type shared by both the issue and the receipt counters of this series.
        /// </summary>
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
        /// <summary>
        /// Second pair of issue accounts, kept apart from Wydanie_Konto_MA and Wydanie_Konto_WN.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Wydanie_Konto_MA2;
        private DevExpress.XtraEditors.TextEdit Wydanie_Konto_WN2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Contractor list backing the cmbKontrahent lookup; its rows are shown through the Nazwa,
        /// NIP and Miasto columns.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane_Kontrahenci;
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
        }

        /// <summary>
        /// Series being edited. Set it before the form is shown, since the Load and OK handlers are
        /// the only places that can read it into or write it back from the controls.
        /// </summary>
        public xKPO_SeriaDokumentow xModel { get; set; }

        /// <summary>
        /// Unit of work the series belongs to. The contractor lookup and the edited object should
        /// share this session so a chosen contractor can be assigned to the series without crossing
        /// sessions.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        private void przycisk_ok_Click(object sender, EventArgs e)
        {
        }

        private void KPOSeriaOkno_Load(object sender, EventArgs e)
        {
        }

        private void PrzyciskPomoc_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires whenever the selected contractor changes, including when Load assigns the current
        /// value, so code here must cope with an empty selection.
        /// </summary>
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void Link_WybierzKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {

        }
    }
}
