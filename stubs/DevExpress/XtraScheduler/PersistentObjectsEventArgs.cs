// Stand-in for the DevExpress type DevExpress.XtraScheduler.PersistentObjectsEventArgs: the appointments a storage event is about.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraScheduler
{
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IEnumerable<Appointment> objects) { Objects = new List<Appointment>(objects); }

        public List<Appointment> Objects { get; }
    }
}
