// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch: the settings of a switch: the texts for on and off.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        string onText = "On", offText = "Off";
        public string OnText { get => onText; set { onText = value; Changed(); } }
        public string OffText { get => offText; set { offText = value; Changed(); } }
        public bool ShowText { get; set; } = true;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemToggleSwitch t) { OnText = t.OnText; OffText = t.OffText; }
        }
    }
}
