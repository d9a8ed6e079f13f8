// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemProgressBar: the settings of a progress bar: its range and step.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        int minimum, maximum = 100;
        public int Minimum { get => minimum; set { minimum = value; Changed(); } }
        public int Maximum { get => maximum; set { maximum = value; Changed(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemProgressBar p) { Minimum = p.Minimum; Maximum = p.Maximum; Step = p.Step; }
        }
    }
}
