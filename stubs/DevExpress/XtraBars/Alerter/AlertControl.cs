// Stand-in for the DevExpress type DevExpress.XtraBars.Alerter.AlertControl: shows a small notice window with a caption and text; a click on it raises AlertClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        readonly List<Form> open = new List<Form>();
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowPinButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public int AutoFormDelay { get; set; } = 7000;
        public int FormMaxCount { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public int FormDisplaySpeed { get; set; }
        public object Images { get; set; }
        public object LookAndFeel { get; set; }
        /// <summary>The notice windows now open.</summary>
        public IList<Form> AlertFormList => open.AsReadOnly();
        public event AlertClickEventHandler AlertClick;
        public event AlertFormClosingEventHandler FormClosing;

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));
        public void Show(Form owner, string caption, string text, string hotTrackedText) => Show(owner, new AlertInfo(caption, text, hotTrackedText));
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image) => Show(owner, new AlertInfo(caption, text, hotTrackedText, image));
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag) => Show(owner, new AlertInfo(caption, text, hotTrackedText, image, tag));

        /// <summary>Opens the notice window at the chosen corner of the screen; it closes itself after AutoFormDelay.</summary>
        public void Show(Form owner, AlertInfo info)
        {
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 110), Text = info.Caption ?? "", ControlBox = ShowCloseButton
            };
            var title = new Label { Text = info.Caption ?? "", Dock = DockStyle.Top, Height = 22, Font = new Font(Control.DefaultFont, FontStyle.Bold), Padding = new Padding(6, 4, 0, 0) };
            var body = new Label { Text = info.Text ?? "", Dock = DockStyle.Fill, Padding = new Padding(6, 2, 6, 2), Cursor = Cursors.Hand };
            f.Controls.Add(body);
            f.Controls.Add(title);
            if (info.Image != null) f.Controls.Add(new PictureBox { Image = info.Image, Dock = DockStyle.Left, Width = 40, SizeMode = PictureBoxSizeMode.CenterImage });
            EventHandler click = (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info, f));
            body.Click += click;
            title.Click += click;
            f.Click += click;
            var area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            int x = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? area.Left + 8 : area.Right - f.Width - 8;
            int y = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? area.Top + 8 + open.Count * (f.Height + 4) : area.Bottom - f.Height - 8 - open.Count * (f.Height + 4);
            f.Location = new Point(x, y);
            f.FormClosing += (s, e) => FormClosing?.Invoke(this, new AlertFormClosingEventArgs(f, info));
            f.FormClosed += (s, e) => open.Remove(f);
            if (AutoFormDelay > 0)
            {
                var t = new Timer { Interval = AutoFormDelay };
                t.Tick += (s, e) => { t.Stop(); t.Dispose(); if (!f.IsDisposed) f.Close(); };
                t.Start();
            }
            open.Add(f);
            f.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var f in open.ToArray()) f.Close();
            base.Dispose(disposing);
        }
    }
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormShowingEffect { FadeIn, MoveHorizontal, MoveVertical, SlideHorizontal, SlideVertical }

    /// <summary>The arguments of a notice window being closed.</summary>
    public class AlertFormClosingEventArgs : EventArgs
    {
        public AlertFormClosingEventArgs(Form form, AlertInfo info) { AlertForm = form; Info = info; }
        public Form AlertForm { get; }
        public AlertInfo Info { get; }
    }
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);
}
