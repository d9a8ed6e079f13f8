/*
 * A label brick tied to the appointment view info it renders, exposed through ISchedulerBrick.
 */
namespace DevExpress.XtraScheduler.Printing.Native {
	#region SchedulerLabelBrick
	using DevExpress.XtraPrinting;
	using DevExpress.XtraScheduler.Drawing;

	public class SchedulerLabelBrick : LabelBrick, ISchedulerBrick {
		#region Fields
		AppointmentViewInfo viewInfo;
		#endregion
		public SchedulerLabelBrick(AppointmentViewInfo viewInfo) {
			this.viewInfo = viewInfo;
		}
		/// <summary>
		/// Unlike the brush and separable bricks, this brick is never separable in either
		/// direction, whether or not view info is present.
		/// </summary>
		public override bool SeparableVert {
			get { return false; }
		}
		public override bool SeparableHorz {
			get { return false; }
		}
		public AppointmentViewInfo ViewInfo { get { return viewInfo; } }
	}
	#endregion SchedulerLabelBrick
}
