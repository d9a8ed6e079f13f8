// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.SpinStyles: the direction of spin buttons.
namespace DevExpress.XtraEditors.Controls
{
    public enum SpinStyles { Vertical, Horizontal }
}
