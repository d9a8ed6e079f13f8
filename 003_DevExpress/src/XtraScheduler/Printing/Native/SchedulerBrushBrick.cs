/*
 * Wraps a brush brick so that it also carries the appointment view info it was drawn for, read
 * back through the ISchedulerBrick ViewInfo property.
 */
namespace DevExpress.XtraScheduler.Printing.Native {
	#region SchedulerBrushBrick
	using DevExpress.XtraScheduler.Drawing;
	using System.Drawing;
	using DevExpress.XtraPrinting;
	using System.Drawing.Design;
	using DevExpress.XtraPrinting.NativeBricks;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraReports.UI;


	public class SchedulerBrushBrick : BrushBrick, ISchedulerBrick {
		#region Fields
		AppointmentViewInfo viewInfo;
		#endregion
		public SchedulerBrushBrick(AppointmentViewInfo viewInfo, Brush brush)
			: base(brush) {
			this.viewInfo = viewInfo;
		}
		#region Properties
		/// <summary>
		/// Splitting is allowed in either direction only when view info is present; a brick built
		/// with a null viewInfo reports itself as unsplittable.
		/// </summary>
		public override bool SeparableHorz {
			get { return viewInfo != null; }
		}
		public override bool SeparableVert {
			get { return viewInfo != null; }
		}
		public AppointmentViewInfo ViewInfo { get { return viewInfo; } }
		#endregion
	}
	#endregion SchedulerBrushBrick
}
