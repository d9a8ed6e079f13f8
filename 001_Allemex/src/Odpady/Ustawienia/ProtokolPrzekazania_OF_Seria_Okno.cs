/*
 * Declares a smaller DevExpress dialog form with a layout control, two buttons, two text editors,
 * a spin editor and an image combo box. Like the form above, it exposes an XPO unit of work and a
 * model object as settable properties.
 */
namespace Allemex.Odpady.Ustawienia
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System.ComponentModel;

    public class ProtokolPrzekazania_OF_Seria_Okno : XtraForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.TextEdit Nazwa;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem Kontener_Pusty;
        private LayoutControlItem Kontener_OK;
        private LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SpinEdit KolejnyNumer;
        private TextEdit Seria;
        /// <summary>
        /// An ImageComboBoxEdit rather than a plain ComboBoxEdit, so each item can pair its value
        /// with an image.
        /// </summary>
        private ImageComboBoxEdit cmbTypNumeracji;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem5;

        /// <summary>
        /// Empty constructor: all fields and properties start as null.
        /// </summary>
        public ProtokolPrzekazania_OF_Seria_Okno()
        {
        }

        public DevExpress.Xpo.UnitOfWork Sesja { set; get; }

        public ProtokolPrzekazania_OF_SeriaNumeracji xModel { set; get; }
    }
}
