// Stand-in for the DevExpress type DevExpress.XtraEditors.BaseSpinEdit: the base of spin editors: a button editor.
namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit { }
}
