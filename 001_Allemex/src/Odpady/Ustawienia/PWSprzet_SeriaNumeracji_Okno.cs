/*
 * Declares a DevExpress dialog form whose fields hold a layout control, two buttons, text, spin,
 * combo-box and memo editors, and a second layout group with three more text editors. It also
 * carries an XPO unit of work and a model object as settable properties, though nothing in the
 * class itself reads them or fills the control fields.
 */
namespace Allemex.Odpady.Ustawienia
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System.ComponentModel;

    public class PWSprzet_SeriaNumeracji_Okno : XtraForm
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
    private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
        private TextEdit Nazwa;
    private LayoutControlItem layoutControlItem3;
    private TextEdit Seria;
    private LayoutControlItem layoutControlItem4;
        private SpinEdit KolejnyNumer;
    private LayoutControlItem layoutControlItem5;
        private ComboBoxEdit cmbTypNumeracji;
    private EmptySpaceItem emptySpaceItem3;
    private LayoutControlItem layoutControlItem6;
        private MemoEdit memoEdit1;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlGroup layoutControlGroup2;
        private TextEdit RejestrKsiegowy;
    private LayoutControlItem layoutControlItem8;
        private TextEdit Konto_WN;
    private LayoutControlItem layoutControlItem9;
        private TextEdit Konto_MA;
    private LayoutControlItem layoutControlItem10;

        /// <summary>
        /// The constructor assigns nothing, so every control field and both properties are null
        /// right after construction.
        /// </summary>
        public PWSprzet_SeriaNumeracji_Okno()
        {
        }

        /// <summary>
        /// An XPO unit of work that the caller sets; the form never creates one itself.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { set; get; }

        public PWSprzet_SeriaNumeracji xModel { set; get; }
    }
}
