// Stand-in for the DevExpress type DevExpress.XtraBars.Alerter.AlertControl: shows a small notice window with a caption and text; a click on it raises AlertClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        // How long a notice window stays open.
        const int Delay = 7000;
        readonly List<Form> open = new List<Form>();
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public bool ShowCloseButton { get; set; } = true;
        public event AlertClickEventHandler AlertClick;

        /// <summary>Opens the notice window at the chosen corner of the screen; it closes itself after a few seconds.</summary>
        public void Show(Form owner, string caption, string text)
        {
            var info = new AlertInfo(caption, text);
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 110), Text = caption ?? "", ControlBox = ShowCloseButton
            };
            var title = new Label { Text = caption ?? "", Dock = DockStyle.Top, Height = 22, Font = new Font(Control.DefaultFont, FontStyle.Bold), Padding = new Padding(6, 4, 0, 0) };
            var body = new Label { Text = text ?? "", Dock = DockStyle.Fill, Padding = new Padding(6, 2, 6, 2), Cursor = Cursors.Hand };
            f.Controls.Add(body);
            f.Controls.Add(title);
            EventHandler click = (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info));
            body.Click += click;
            title.Click += click;
            f.Click += click;
            var area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            bool left = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft;
            bool top = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight;
            int shift = open.Count * (f.Height + 4);
            f.Location = new Point(left ? area.Left + 8 : area.Right - f.Width - 8, top ? area.Top + 8 + shift : area.Bottom - f.Height - 8 - shift);
            f.FormClosed += (s, e) => open.Remove(f);
            // The window closes after a fixed seven seconds here; DevExpress's AlertControl takes
            // this time from its AutoFormDelay property, 7000 ms by default.
            var t = new Timer { Interval = Delay };
            t.Tick += (s, e) => { t.Stop(); t.Dispose(); if (!f.IsDisposed) f.Close(); };
            t.Start();
            open.Add(f);
            // The window appears at once, without the FormShowingEffect animation that DevExpress
            // applies.
            f.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var f in open.ToArray()) f.Close();
            base.Dispose(disposing);
        }
    }
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
}
