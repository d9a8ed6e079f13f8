// Stand-in for the DevExpress type DevExpress.XtraScheduler.Drawing.AppointmentViewInfo: the drawn form of one appointment, which the scheduler's print bricks keep.
namespace DevExpress.XtraScheduler.Drawing
{
    public class AppointmentViewInfo
    {
        public AppointmentViewInfo(Appointment appointment) { Appointment = appointment; }

        public Appointment Appointment { get; }
    }
}
