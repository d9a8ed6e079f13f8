// Stand-in for the DevExpress type DevExpress.XtraBars.BarEditItem: an editor placed in a bar; its EditValue shows in the editor and the user's edits come back to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        object editValue;
        bool syncing;
        public BarEditItem() { }
        public BarEditItem(BarManager manager) : base(manager) { }
        public BarEditItem(BarManager manager, DevExpress.XtraEditors.Repository.RepositoryItem edit) : base(manager) { Edit = edit; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public int Width { get => EditWidth; set => EditWidth = value; }
        public bool CanOpenEdit { get; set; } = true;
        public bool AutoFillWidth { get; set; }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                if (!syncing) foreach (var v in Views.ToArray()) if (v is ToolStripControlHost h) PutValue(h, value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Puts the focus on the editor of this item's first link.</summary>
        public void Focus() { foreach (var v in Views) if (v is ToolStripControlHost h) { Editor(h)?.Focus(); break; } }
        public void ShowEditor(BarItemLink link) => Focus();
        public void HideEditor() { }

        internal protected override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            var panel = new Panel { Height = Math.Max(EditHeight, 22), BackColor = Color.Transparent };
            var editor = CreateEditor();
            editor.Dock = DockStyle.Fill;
            panel.Controls.Add(editor);
            var caption = link?.Caption ?? Caption;
            if (!string.IsNullOrEmpty(caption))
            {
                var label = new Label { Text = caption, AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(0, 4, 4, 0) };
                panel.Controls.Add(label);
                panel.Width = EditWidth + label.PreferredWidth + 4;
            }
            else panel.Width = EditWidth;
            var host = new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size };
            PutValue(host, editValue);
            Hook(editor, host);
            host.GotFocus += (s, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
            host.LostFocus += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            return host;
        }

        /// <summary>The editor control the repository item makes (its CreateEditor), else the nearest WinForms editor.</summary>
        Control CreateEditor()
        {
            if (Edit != null)
            {
                var m = Edit.GetType().GetMethod("CreateEditor", Type.EmptyTypes);
                if (m != null && typeof(Control).IsAssignableFrom(m.ReturnType))
                {
                    try { if (m.Invoke(Edit, null) is Control c) return c; } catch (TargetInvocationException) { }
                }
                var n = Edit.GetType().Name;
                if (n.Contains("CheckEdit") || n.Contains("ToggleSwitch")) return new CheckBox { Text = "", BackColor = Color.Transparent };
                if (n.Contains("DateEdit")) return new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = false };
                if (n.Contains("SpinEdit")) return new NumericUpDown { Maximum = decimal.MaxValue, Minimum = decimal.MinValue, DecimalPlaces = 2 };
                if (n.Contains("ComboBox") || n.Contains("LookUp")) return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            }
            return new TextBox();
        }

        static Control Editor(ToolStripControlHost h) => h.Control.Controls.Count > 0 ? h.Control.Controls[0] : null;

        void Hook(Control editor, ToolStripControlHost host)
        {
            EventHandler changed = (s, e) =>
            {
                if (syncing) return;
                syncing = true;
                try { EditValue = ReadValue(editor); }
                finally { syncing = false; }
            };
            var ev = editor.GetType().GetEvent("EditValueChanged");
            if (ev != null && ev.EventHandlerType == typeof(EventHandler)) ev.AddEventHandler(editor, changed);
            else if (editor is CheckBox cb) cb.CheckedChanged += changed;
            else if (editor is DateTimePicker dp) dp.ValueChanged += changed;
            else if (editor is NumericUpDown nu) nu.ValueChanged += changed;
            else editor.TextChanged += changed;
        }

        static object ReadValue(Control editor)
        {
            var p = editor.GetType().GetProperty("EditValue");
            if (p != null) return p.GetValue(editor, null);
            if (editor is CheckBox cb) return cb.Checked;
            if (editor is DateTimePicker dp) return dp.Value;
            if (editor is NumericUpDown nu) return nu.Value;
            return editor.Text;
        }

        void PutValue(ToolStripControlHost h, object value)
        {
            var editor = Editor(h);
            if (editor == null) return;
            bool was = syncing;
            syncing = true;
            try
            {
                var p = editor.GetType().GetProperty("EditValue");
                if (p != null && p.CanWrite) p.SetValue(editor, value, null);
                else if (editor is CheckBox cb) cb.Checked = value is bool b && b;
                else if (editor is DateTimePicker dp) { if (value is DateTime d && d >= dp.MinDate && d <= dp.MaxDate) dp.Value = d; }
                else if (editor is NumericUpDown nu) { try { nu.Value = Convert.ToDecimal(value ?? 0m); } catch (Exception) { } }
                else editor.Text = value?.ToString() ?? "";
            }
            finally { syncing = was; }
        }
    }
}
