// Stand-in for the DevExpress type DevExpress.XtraScheduler.SchedulerControl: lists the appointments of its storage (start, end, subject); the selected one can be read or deleted.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The appointments appear as plain rows (start, end, subject) in a list view, unlike
        /// DevExpress, which draws them in calendar views.
        /// </summary>
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        SchedulerStorage storage;

        public SchedulerControl()
        {
            list.Columns.Add("Start", 130);
            list.Columns.Add("End", 130);
            list.Columns.Add("Subject", 300);
            list.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(e.Location)); };
            Controls.Add(list);
        }

        /// <summary>
        /// The view type is only stored and the list looks the same for every value, unlike
        /// DevExpress, which switches the calendar view.
        /// </summary>
        public SchedulerViewType ActiveViewType { get; set; }

        /// <summary>The bar manager whose menus the scheduler uses (held as set).</summary>
        public object MenuManager { get; set; }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage != null) storage.ContentsChanged -= Storage_ContentsChanged;
                storage = value;
                if (storage != null) storage.ContentsChanged += Storage_ContentsChanged;
                Fill();
            }
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public Appointment GetSelectedAppointment()
        {
            return list.SelectedItems.Count == 0 ? null : list.SelectedItems[0].Tag as Appointment;
        }

        /// <summary>Removes the selected appointment from the storage.</summary>
        public void DeleteSelectedAppointment()
        {
            Appointment a = GetSelectedAppointment();
            if (a != null && storage != null) storage.Appointments.Remove(a);
        }

        void Storage_ContentsChanged(object sender, EventArgs e) { Fill(); }

        void Fill()
        {
            Appointment selected = GetSelectedAppointment();
            list.BeginUpdate();
            list.Items.Clear();
            if (storage != null)
                foreach (Appointment a in storage.Appointments.Items)
                {
                    var item = new ListViewItem(new[] { a.Start.ToString("g"), a.End.ToString("g"), a.Subject ?? "" }) { Tag = a };
                    item.Selected = a == selected;
                    list.Items.Add(item);
                }
            list.EndUpdate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
