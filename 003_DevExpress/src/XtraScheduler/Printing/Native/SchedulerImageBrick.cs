/*
 * An image brick that keeps the appointment view info it belongs to, set only in the constructor.
 */
namespace DevExpress.XtraScheduler.Printing.Native {
	using DevExpress.XtraPrinting;
	using DevExpress.XtraScheduler.Drawing;

	public class SchedulerImageBrick : ImageBrick, ISchedulerBrick {
		public SchedulerImageBrick(AppointmentViewInfo viewInfo) {
			ViewInfo = viewInfo;
		}

		public AppointmentViewInfo ViewInfo { get; private set; }
	}
}
