// Stand-in for the DevExpress type DevExpress.XtraRichEdit.RichEditViewType: how a rich text editor lays out its text (held as set).
namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }
}
