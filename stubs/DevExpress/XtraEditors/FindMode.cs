// Stand-in for the DevExpress type DevExpress.XtraEditors.FindMode (with FilterEditorViewMode): when a find panel searches, how a filter editor shows.
namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }
    public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual }
}
