// Stand-in for the DevExpress type DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation: where a column's caption sits on the edit form.
namespace DevExpress.XtraGrid.EditForm
{
    public enum EditFormColumnCaptionLocation { Default, Near, Top, None }
}
