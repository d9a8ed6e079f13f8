// Stand-in for the DevExpress type DevExpress.XtraScheduler.Appointment: a calendar entry; a change made through it is reported by its storage.
using System;

namespace DevExpress.XtraScheduler
{
    public class Appointment
    {
        string subject, description, location;
        DateTime start, end;
        bool allDay;

        public Appointment() { }

        public Appointment(DateTime start, DateTime end, string subject)
        {
            this.start = start;
            this.end = end;
            this.subject = subject;
        }

        internal AppointmentStorage Storage { get; set; }

        /// <summary>The data source row the appointment was read from; null for one added in code.</summary>
        public object SourceObject { get; internal set; }

        public string Subject { get { return subject; } set { subject = value; Changed(); } }
        public string Description { get { return description; } set { description = value; Changed(); } }
        public string Location { get { return location; } set { location = value; Changed(); } }
        public DateTime Start { get { return start; } set { start = value; Changed(); } }
        public DateTime End { get { return end; } set { end = value; Changed(); } }
        public bool AllDay { get { return allDay; } set { allDay = value; Changed(); } }
        public TimeSpan Duration { get { return End - Start; } }

        void Changed() { Storage?.OnAppointmentChanged(this); }
    }
}
