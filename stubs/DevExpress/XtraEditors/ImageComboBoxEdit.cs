// Stand-in for the DevExpress type DevExpress.XtraEditors.ImageComboBoxEdit: a combo box whose items show a description and stand for a value.
using System;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        // A typed description picks its item's value.
        protected override void OnTextTyped(string text)
        {
            var item = Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().FirstOrDefault(i => string.Equals(i.Description, text, StringComparison.CurrentCultureIgnoreCase));
            if (item != null) EditValue = item.Value; else base.OnTextTyped(text);
        }
    }
}
