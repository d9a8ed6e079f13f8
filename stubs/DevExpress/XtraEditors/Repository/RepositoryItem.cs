// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItem: the settings of an editor, kept apart from the editor (also used by grid columns), and the events raised for it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int updateLock;
        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwner(BaseEdit owner) => OwnerEdit = owner;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        /// <summary>
        /// AutoHeight is only held here: it raises no Changed() and sizes nothing, while in
        /// DevExpress it makes the editor's height follow its font and content.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; Changed(); } }
        BorderStyles borderStyle;
        public string NullText { get; set; } = "";
        public AccessibleRole AccessibleRole { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        /// <summary>
        /// PaintAppearance is only the Appearance object itself here; in DevExpress it is the
        /// appearance actually used for painting, which merges in the default and skin settings.
        /// </summary>
        public AppearanceObject PaintAppearance => Appearance;
        public string ErrorMessage { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event EventHandler Click;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseUp;
        internal void RaiseMouseUp(object sender, MouseEventArgs e) => MouseUp?.Invoke(sender, e);
        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        public void BeginUpdate() => updateLock++;
        public void EndUpdate() { if (updateLock > 0) updateLock--; Changed(); }
        public void BeginInit() => updateLock++;
        public void EndInit() => EndUpdate();
        public void ForceInitialize() => Changed();
        // Copies the settings and the event handlers of another item (an editor made for a grid cell or a bar item behaves as the item says).
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            ReadOnly = item.ReadOnly; NullText = item.NullText; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle;
            AllowNullInput = item.AllowNullInput; AllowMouseWheel = item.AllowMouseWheel; ErrorMessage = item.ErrorMessage; Tag = item.Tag;
            DisplayFormat.FormatString = item.DisplayFormat.FormatString; DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString; EditFormat.FormatType = item.EditFormat.FormatType;
            Appearance.Assign(item.Appearance);
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging; CustomDisplayText = item.CustomDisplayText; ParseEditValue = item.ParseEditValue; Click = item.Click; Enter = item.Enter; Leave = item.Leave;
            KeyDown = item.KeyDown; MouseUp = item.MouseUp;
            EndUpdate();
        }
        // Tells the owning editor that a setting it shows has changed.
        protected void Changed() { if (updateLock == 0) OwnerEdit?.OnPropertiesChanged(); }
        // The text shown for a value: formatted by DisplayFormat, then offered to CustomDisplayText.
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = FormatValue(format, editValue);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }
        protected string FormatValue(FormatInfo format, object value)
        {
            if (value == null || value is DBNull) return NullText ?? "";
            if (format != null && !string.IsNullOrEmpty(format.FormatString) && value is IFormattable f)
            {
                string fs = format.FormatString;
                try { return fs.Contains("{") ? string.Format(fs, value) : f.ToString(fs, null); } catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal object RaiseParse(object value) { if (ParseEditValue == null) return value; var e = new ConvertEditValueEventArgs(value); ParseEditValue(OwnerEdit ?? (object)this, e); return e.Value; }
    }
}
