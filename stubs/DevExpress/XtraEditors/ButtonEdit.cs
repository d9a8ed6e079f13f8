// Stand-in for the DevExpress type DevExpress.XtraEditors.ButtonEdit: a text editor with buttons beside the text; pressing one raises ButtonPressed and ButtonClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Text that only the buttons or the list change still looks editable unless the editor is read-only.
            if (Properties.TextEditStyle != TextEditStyles.Standard) { Box.ReadOnly = true; Box.BackColor = Properties.ReadOnly ? SystemColors.Control : SystemColors.Window; }
            buttonPanel.Controls.Clear();
            foreach (var eb in ShownButtons())
            {
                if (!eb.Visible) continue;
                var b = new EditorButtonControl(eb) { Width = eb.Width > 0 ? eb.Width : 22, Height = Box.PreferredHeight, Margin = Padding.Empty };
                b.Click += (s, e) => PerformClick((EditorButton)((Control)s).Tag);
                buttonPanel.Controls.Add(b);
            }
        }
        // What pressing a button does: raises ButtonPressed and ButtonClick (for the editor and its Properties).
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null) return;
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            OnButtonClicked(button);
        }
        protected virtual void OnButtonClicked(EditorButton button) { }
        // The buttons drawn beside the text: those of Properties.
        protected virtual System.Collections.Generic.IEnumerable<EditorButton> ShownButtons() => Properties.Buttons;
    }
    // The Windows Forms button drawn for an editor button: its image, or its kind's arrow or sign.
    class EditorButtonControl : Button
    {
        readonly EditorButton button;
        public EditorButtonControl(EditorButton button) { this.button = button; Tag = button; Image = button.Image; Enabled = button.Enabled; TabStop = false; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (button.Image != null) return;
            var r = ClientRectangle;
            int cx = r.Width / 2, cy = r.Height / 2;
            var k = button.Kind;
            if (k == ButtonPredefines.Combo || k == ButtonPredefines.DropDown || k == ButtonPredefines.Down)
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            else
                TextRenderer.DrawText(e.Graphics, button.GlyphText(), Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
