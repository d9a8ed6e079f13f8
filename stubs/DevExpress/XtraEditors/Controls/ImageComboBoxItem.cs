// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.ImageComboBoxItem: an item of an image combo box: a shown description, a value and an image index.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : base(value) { Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) : base(value) { Description = description; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }
    // Stand-in: the items of an image combo box, found by value.
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get => (ImageComboBoxItem)base[index]; set => base[index] = value; }
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public ImageComboBoxItem GetItem(object value) { foreach (ImageComboBoxItem i in this) if (Equals(i.Value, value)) return i; return null; }
        // Adds one item per enum member: its name shown, the member as the value.
        public void AddEnum(Type enumType) { BeginUpdate(); foreach (var v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(Enum.GetName(enumType, v), v)); EndUpdate(); }
        public void AddEnum<TEnum>() { AddEnum(typeof(TEnum)); }
    }
}
