// Stand-in for the DevExpress type DevExpress.XtraScheduler.AppointmentStorage: the appointments of a scheduler storage, read from its data source or added in code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public class AppointmentStorage
    {
        readonly SchedulerStorage owner;
        readonly List<Appointment> items = new List<Appointment>();
        object dataSource;
        bool loading;

        internal AppointmentStorage(SchedulerStorage owner) { this.owner = owner; }

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();

        /// <summary>
        /// A read-only view, so Items.Add or Items.Remove throws NotSupportedException here,
        /// whereas the DevExpress collection accepts them.
        /// </summary>
        public IList<Appointment> Items { get { return items.AsReadOnly(); } }

        /// <summary>A list of objects read into appointments through Mappings.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Reload(); }
        }

        /// <summary>Adds the appointment and raises the storage's AppointmentsInserted.</summary>
        public int Add(Appointment appointment)
        {
            appointment.Storage = this;
            items.Add(appointment);
            owner.RaiseInserted(new[] { appointment });
            return items.Count - 1;
        }

        /// <summary>Removes the appointment from the storage.</summary>
        public void Remove(Appointment appointment)
        {
            if (!items.Remove(appointment)) return;
            appointment.Storage = null;
            // A removal calls RaiseReloaded rather than raising a deletion notice, whereas
            // DevExpress raises AppointmentsDeleted.
            owner.RaiseReloaded();
        }

        internal void OnAppointmentChanged(Appointment appointment)
        {
            if (!loading) owner.RaiseChanged(new[] { appointment });
        }

        void Reload()
        {
            items.Clear();
            IEnumerable rows = dataSource as IEnumerable ?? (dataSource as IListSource)?.GetList();
            if (rows != null)
            {
                loading = true;
                try
                {
                    foreach (object row in rows)
                    {
                        var a = new Appointment { Storage = this };
                        PropertyDescriptorCollection props = TypeDescriptor.GetProperties(row);
                        a.Subject = Convert.ToString(Read(props, row, Mappings.Subject));
                        if (Read(props, row, Mappings.Start) is DateTime s) a.Start = s;
                        if (Read(props, row, Mappings.End) is DateTime e) a.End = e;
                        items.Add(a);
                    }
                }
                finally { loading = false; }
            }
            owner.RaiseReloaded();
        }

        static object Read(PropertyDescriptorCollection props, object row, string member)
        {
            PropertyDescriptor p = string.IsNullOrEmpty(member) ? null : props.Find(member, true);
            return p == null ? null : p.GetValue(row);
        }
    }
}
