// Stand-in for the DevExpress type DevExpress.XtraEditors.BaseEdit: the base of the editors: a control holding a Windows Forms editor, whose EditValue follows it; its settings are its Properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        object editValue;
        bool settingValue;
        string errorText = "";
        ErrorProvider errorProvider;
        readonly RepositoryItem properties;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.SetOwner(this);
            ErrorImageOptions = new BaseEditErrorImageOptions(this);
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value) || settingValue) return;
                var args = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, args);
                properties.RaiseEditValueChanging(this, args);
                if (args.Cancel) { settingValue = true; try { OnEditValueChanged(); } finally { settingValue = false; } return; }
                OldEditValue = editValue;
                editValue = args.NewValue;
                IsModified = true;
                settingValue = true;
                try { OnEditValueChanged(); } finally { settingValue = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }
        // Shows the value on the inner editor; the events are raised by EditValue.
        protected virtual void OnEditValueChanged() { }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public override string Text { get => DisplayText; set => EditValue = value; }
        public virtual string DisplayText => properties.GetDisplayText(editValue);
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        string toolTip;
        DevExpress.Utils.SuperToolTip superTip;
        public string ToolTip { get => toolTip; set { toolTip = value; DevExpress.Utils.SuperToolTip.Attach(inner ?? this, toolTip, superTip); } }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get => superTip; set { superTip = value; DevExpress.Utils.SuperToolTip.Attach(inner ?? this, toolTip, superTip); } }
        public bool EnterMoveNextControl { get; set; }
        public BaseEditErrorImageOptions ErrorImageOptions { get; }
        public ErrorIconAlignment ErrorIconAlignment { get => ErrorImageOptions.Alignment; set => ErrorImageOptions.Alignment = value; }
        public DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorIconType { get; private set; }
        // The error message shown beside the editor (nothing shown when empty).
        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value ?? "";
                // The error appears through a Windows Forms ErrorProvider icon beside the control,
                // which never blinks, whereas DevExpress editors draw their error icon inside the
                // editor.
                if (errorText.Length > 0 && errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider?.SetError(this, errorText);
            }
        }
        /// <summary>
        /// In this stub this only records the icon type and ignores the force flag.
        /// </summary>
        internal void OnErrorImageChanging(DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType, bool force) { ErrorIconType = errorType; }
        internal void RefreshVisualLayout() => Invalidate();
        // Re-reads the settings of Properties (items, data source, read-only state...).
        protected internal virtual void OnPropertiesChanged() { }
        public virtual void SelectAll() { }
        public virtual void Reset() => EditValue = null;
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); OnPropertiesChanged(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
            // Bound EditValue goes back to its source when the user leaves the editor.
            foreach (Binding b in DataBindings) if (b.PropertyName == nameof(EditValue) && b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation) b.WriteValue();
        }
        protected override Size DefaultSize => new Size(100, 20);
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (inner != null && !inner.Focused) inner.Focus(); }
        Control inner;
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); properties.RaiseMouseUp(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) { FindForm()?.SelectNextControl(this, true, true, true, true); e.Handled = true; }
        }
        // Hands the inner control's keys, mouse clicks and focus to this editor, so the events the code subscribes to are raised.
        protected void Forward(Control inner)
        {
            this.inner = inner;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.Enter += (s, e) => OnEnter(e);
            inner.Leave += (s, e) => OnLeave(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
        }
        /// <summary>The editor's look: that of its settings.</summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
    }
}
