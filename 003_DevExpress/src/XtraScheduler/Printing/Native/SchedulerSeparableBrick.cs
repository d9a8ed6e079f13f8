/*
 * A separable brick that keeps the appointment view info it was created for, exposed through
 * ISchedulerBrick.
 */
namespace DevExpress.XtraScheduler.Printing.Native {
	#region SchedulerSeparableBrick
	using DevExpress.XtraScheduler.Drawing;
	using DevExpress.XtraPrinting;
	using System.Drawing.Design;
	using DevExpress.XtraPrinting.NativeBricks;
	using DevExpress.XtraScheduler.Printing.Native;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraReports.UI;


	public class SchedulerSeparableBrick : SeparableBrick, ISchedulerBrick {
		#region Fields
		AppointmentViewInfo viewInfo;
		#endregion
		public SchedulerSeparableBrick(AppointmentViewInfo viewInfo) {
			this.viewInfo = viewInfo;
		}

		#region Properties

		/// <summary>
		/// As with the brush brick, splitting in either direction is allowed only when viewInfo is
		/// not null; without view info the brick stays whole.
		/// </summary>
		public override bool SeparableHorz {
			get { return viewInfo != null; }
		}
		public override bool SeparableVert {
			get { return viewInfo != null; }
		}
		#endregion
		public AppointmentViewInfo ViewInfo { get { return viewInfo; } }
	}
	#endregion SchedulerSeparableBrick
}
