// Stand-in for the DevExpress type DevExpress.XtraEditors.PopupBaseEdit: a button editor whose drop-down button (or F4 / Alt+Down) opens a pop-up below it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public PopupBaseEdit()
        {
            Box.Click += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly) ShowPopup(); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        readonly EditorButton dropDownButton = new EditorButton(ButtonPredefines.Combo);
        // A drop-down editor without buttons still shows its drop-down button.
        protected override System.Collections.Generic.IEnumerable<EditorButton> ShownButtons() => Properties.Buttons.Count > 0 ? Properties.Buttons : (System.Collections.Generic.IEnumerable<EditorButton>)new[] { dropDownButton };
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;
        protected override void OnButtonClicked(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsPopupOpen && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) { ShowPopup(); e.Handled = true; }
            base.OnKeyDown(e);
        }
        // The control shown in the pop-up; null means the editor has no pop-up.
        protected virtual Control CreatePopupControl() => null;
        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            Properties.RaiseQueryPopUp(this, q);
            if (q.Cancel) return;
            var content = CreatePopupControl();
            if (content == null) return;
            content.Font = Font;
            content.Width = Math.Max(content.Width, Width);
            dropDown = new PopupDropDown { AutoClose = true, Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            dropDown.Closed += (s, e) =>
            {
                // Closed from its own list (pick, Enter, Escape): the keys go to the editor again, not to the hidden list.
                if (content.ContainsFocus) { FindForm()?.Activate(); Box.Focus(); }
                Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal));
            };
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this, EventArgs.Empty);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }
        // Closes the pop-up; with accept, the picked value goes through CloseUp and becomes the EditValue.
        protected void ClosePopup(object value, bool accept)
        {
            dropDown?.Close();
            if (!accept) return;
            var e = new CloseUpEventArgs(value, true);
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) EditValue = e.Value;
            Box.Focus();
        }
        public virtual void ClosePopup() => dropDown?.Close();
        // A pop-up once closed gives the keyboard back to the form, so the next box gets the keys typed
        // (Windows Forms under Mono keeps a drop-down closed by Close() as the keyboard's target, as if a menu were still open).
        class PopupDropDown : ToolStripDropDown
        {
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
            {
                OnItemClicked(new ToolStripItemClickedEventArgs(null));
                base.OnClosed(e);
            }
        }
    }
}
