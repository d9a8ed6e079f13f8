// Stand-in for the DevExpress type DevExpress.XtraScheduler.SchedulerStorage: keeps a scheduler's appointments and reports their insertion and change.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { Appointments = new AppointmentStorage(this); }

        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }

        public AppointmentStorage Appointments { get; }

        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;

        /// <summary>Raised for the controls that show the appointments whenever the list changes.</summary>
        internal event EventHandler ContentsChanged;

        internal void RaiseInserted(IEnumerable<Appointment> a) { AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(a)); RaiseReloaded(); }
        internal void RaiseChanged(IEnumerable<Appointment> a) { AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs(a)); RaiseReloaded(); }
        internal void RaiseReloaded() { ContentsChanged?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
