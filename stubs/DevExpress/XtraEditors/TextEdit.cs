// Stand-in for the DevExpress type DevExpress.XtraEditors.TextEdit: a text editor: a Windows Forms text box whose text is the EditValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        /// <summary>The text box the user types into.</summary>
        public TextBox MaskBox => Box;
        bool showing, typing;
        public TextEdit()
        {
            Controls.Add(Box);
            Height = Box.PreferredHeight;
            Forward(Box);
            Box.TextChanged += (s, e) => { if (showing) return; typing = true; try { OnTextTyped(Box.Text); } finally { typing = false; } };
            Box.TextChanged += (s, e) => OnTextChanged(e);
            Box.Leave += (s, e) => ShowValue();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        // The user typed: the text, read through the mask and ParseEditValue, becomes the EditValue.
        protected virtual void OnTextTyped(string text) => EditValue = Properties.ParseText(text, EditValue);
        protected override void OnEditValueChanged()
        {
            if (!typing) ShowValue();
            base.OnEditValueChanged();
        }
        // Writes the value's text into the box: the edit text while focused, else the display text.
        protected void ShowValue()
        {
            string t = Box.Focused ? Properties.GetEditText(EditValue) : DisplayText;
            if (Box.Text == t) return;
            showing = true;
            try { Box.Text = t; } finally { showing = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            Box.ReadOnly = Properties.ReadOnly;
            Box.BorderStyle = Properties.BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            // A MaxLength of 0 caps input at 32767 characters in this stub, unlike DevExpress,
            // where 0 leaves the length unlimited.
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.CharacterCasing = Properties.CharacterCasing;
            Box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            if (Properties.PasswordChar != '\0') Box.PasswordChar = Properties.PasswordChar;
            ShowValue();
        }
        public override string Text { get => Box.Focused ? Box.Text : DisplayText; set => EditValue = value; }
        public override void SelectAll() => Box.SelectAll();
        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
        public int SelectionLength { get => Box.SelectionLength; set => Box.SelectionLength = value; }
        public string SelectedText { get => Box.SelectedText; set => Box.SelectedText = value; }
        public void DeselectAll() => Box.DeselectAll();
        public new bool Focus() => Box.Focus();
        public new void Select() => Box.Select();
        public void ScrollToCaret() => Box.ScrollToCaret();
        public bool UseMaskAsDisplayFormat { get => Properties.Mask.UseMaskAsDisplayFormat; set => Properties.Mask.UseMaskAsDisplayFormat = value; }
    }
}
