// Stand-in for the DevExpress type DevExpress.XtraScheduler.Appointment: a calendar entry; a change made through it is reported by its storage.
using System;

namespace DevExpress.XtraScheduler
{
    public class Appointment
    {
        string subject;
        DateTime start, end;

        public Appointment() { }

        public Appointment(DateTime start, DateTime end, string subject)
        {
            this.start = start;
            this.end = end;
            this.subject = subject;
        }

        internal AppointmentStorage Storage { get; set; }

        public string Subject { get { return subject; } set { subject = value; Changed(); } }
        public DateTime Start { get { return start; } set { start = value; Changed(); } }
        public DateTime End { get { return end; } set { end = value; Changed(); } }

        void Changed() { Storage?.OnAppointmentChanged(this); }
    }
}
