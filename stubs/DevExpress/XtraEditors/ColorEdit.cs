// Stand-in for the DevExpress type DevExpress.XtraEditors.ColorEdit: a colour editor: its drop-down opens a colour dialog; the picked Color is the EditValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        protected override void OnTextTyped(string text) { }
        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            using (var dlg = new ColorDialog { Color = Color, FullOpen = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) ClosePopup(dlg.Color, true);
        }
        protected override void OnEditValueChanged() { Box.BackColor = Color.IsEmpty ? SystemColors.Window : System.Drawing.Color.FromArgb(255, Color); base.OnEditValueChanged(); }
    }
    // Stand-in for the DevExpress type DevExpress.XtraEditors.ColorPickEdit: a colour editor with a palette.
    public class ColorPickEdit : ColorEdit { }
}
