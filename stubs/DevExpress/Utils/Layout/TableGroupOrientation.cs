// Stand-in for the DevExpress type DevExpress.Utils.Layout.TableGroupOrientation: the direction a table layout group fills.
namespace DevExpress.Utils.Layout
{
    public enum TableGroupOrientation { LeftToRight, TopToBottom }
}
