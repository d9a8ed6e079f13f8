// Stand-in for the DevExpress type DevExpress.Utils.Controls.ExpandButtonMode: how a group's expand button looks.
namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }
}
