// Stand-in for the DevExpress type DevExpress.XtraScheduler.Printing.Native.ISchedulerBrick: a print brick that keeps the appointment it draws (the project's own scheduler bricks implement it).
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler.Printing.Native
{
    public interface ISchedulerBrick
    {
        AppointmentViewInfo ViewInfo { get; }
    }
}
