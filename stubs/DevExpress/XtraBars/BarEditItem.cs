// Stand-in for the DevExpress type DevExpress.XtraBars.BarEditItem: an editor placed in a bar; its EditValue shows in the editor and the user's edits come back to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using DevExpress.XtraEditors;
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
        public bool EnabledStatePersistence { get; set; } = true;
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;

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

        internal protected override ToolStripItem CreateView(BarItemLink link, bool inMenu, bool inStatus)
        {
            var editor = CreateEditor();
            editor.Size = new Size(EditWidth, Math.Max(EditHeight, editor.Height));
            Control shown = editor;
            var caption = link?.Caption ?? Caption;
            if (inMenu && !string.IsNullOrEmpty(caption))
            {
                // in a menu the caption sits in the same line, before the editor
                var label = new Label { Text = caption, AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
                var line = new Panel { Height = editor.Height, Width = EditWidth + label.PreferredWidth + 6 };
                editor.Dock = DockStyle.Fill;
                line.Controls.Add(editor);
                line.Controls.Add(label);
                shown = line;
            }
            shown.MinimumSize = shown.Size;
            var host = new ToolStripControlHost(shown) { AutoSize = false, Size = shown.Size, Margin = new Padding(2, 1, 2, 1) };
            PutValue(host, editValue);
            Hook(editor, host);
            host.GotFocus += (s, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
            return host;
        }

        /// <summary>The caption shown before the editor on a bar.</summary>
        internal ToolStripItem MakeCaptionView(BarItemLink link)
        {
            var l = new ToolStripLabel { Tag = link };
            Views.Add(l);
            UpdateView(l);
            return l;
        }

        /// <summary>The editor of the repository item's kind (RepositoryItemDateEdit: DateEdit...) with its settings, else a WinForms text box.</summary>
        Control CreateEditor()
        {
            // a repository item of the project's own (derived from a library one) gets the editor of its base
            for (var et = Edit?.GetType(); et != null && et.Name.StartsWith("RepositoryItem"); et = et.BaseType)
            {
                var asm = et.Assembly;
                var kind = "DevExpress.XtraEditors." + et.Name.Substring("RepositoryItem".Length);
                var t = asm.GetType(kind) ?? asm.GetType(kind + "Edit") ?? asm.GetType(kind + "Control");
                if (t != null && typeof(BaseEdit).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                {
                    try { var be = (BaseEdit)Activator.CreateInstance(t); UseSettings(be, Edit); return be; }
                    catch (Exception) { }
                }
            }
            return new TextBox();
        }

        /// <summary>Makes the editor work on the item's own repository item, so items, data sources and events set on it
        /// later (in a window's Load, say) reach the editor; a copy of its settings if that can't be done.</summary>
        static void UseSettings(BaseEdit editor, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            var field = typeof(BaseEdit).GetField("properties", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field != null && field.FieldType.IsAssignableFrom(edit.GetType()) && editor.Properties.GetType().IsAssignableFrom(edit.GetType()))
            {
                field.SetValue(editor, edit);
                edit.SetOwner(editor);
                editor.OnPropertiesChanged();
            }
            else editor.Properties.Assign(edit);
        }

        static Control Editor(ToolStripControlHost h) => h.Control is Panel p && p.Controls.Count > 0 ? p.Controls[0] : h.Control;

        void Hook(Control editor, ToolStripControlHost host)
        {
            EventHandler changed = (s, e) =>
            {
                if (syncing) return;
                syncing = true;
                try { EditValue = editor is BaseEdit be ? be.EditValue : editor.Text; }
                finally { syncing = false; }
                if (editor is BaseEdit b && b.Properties != Edit) Edit?.RaiseEditValueChanged(b, e);
            };
            if (editor is BaseEdit edit) edit.EditValueChanged += changed;
            else editor.TextChanged += changed;
        }

        void PutValue(ToolStripControlHost h, object value)
        {
            var editor = Editor(h);
            if (editor == null) return;
            bool was = syncing;
            syncing = true;
            try
            {
                if (editor is BaseEdit be) be.EditValue = value;
                else editor.Text = value?.ToString() ?? "";
            }
            finally { syncing = was; }
        }
    }
}
