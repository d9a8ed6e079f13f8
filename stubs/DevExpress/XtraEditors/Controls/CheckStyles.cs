// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.CheckStyles: how a check box is drawn.
namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, UserDefined }
}
