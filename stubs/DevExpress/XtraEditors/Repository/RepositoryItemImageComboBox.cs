// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox: the settings of an image combo box: items with descriptions, values and images.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItemCollection() => new ImageComboBoxItemCollection();
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        public object LargeImages { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        internal override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
        internal override string ItemText(object item) => item is ImageComboBoxItem i ? i.Description : Convert.ToString(item);
        // While focused too, the box shows the chosen item's description, not its value.
        public override string GetEditText(object value) => GetDisplayText(value);
    }
}
