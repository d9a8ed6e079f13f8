/*
 * Holds the printing system, the link and a graphics info for scheduler printing, and keeps the
 * link's margins and document in step with page setting changes. The constructor subscribes to the
 * printing system's AfterChange event, so Dispose must be called to unsubscribe and release the
 * graphics.
 */
namespace DevExpress.XtraScheduler.Printing.Native {
	using System;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.DPI;
	using DevExpress.XtraPrinting;

	public class SchedulerPrinterParameters : IDisposable {
		PrintingSystemBase ps;
		LinkBase link;
		GraphicsInfo gInfo;

		public SchedulerPrinterParameters(PrintingSystemBase ps, LinkBase link) {
			this.ps = ps;
			this.link = link;
			this.gInfo = new GraphicsInfo();
			this.gInfo.AddGraphics(null, ScaleHelper.CreateScaleHelper(DevExpress.Utils.ScaleUtils.GetScaleFactor()));
			ps.AfterChange += OnPrintingSystem_AfterChange;
		}

		public PrintingSystemBase PS { get { return ps; } }
		public LinkBase Link { get { return link; } }
		public GraphicsInfo GInfo { get { return gInfo; } }

		#region Implementation of IDisposable

		public void Dispose() {
			ps.AfterChange -= OnPrintingSystem_AfterChange;
			if (gInfo != null)
				gInfo.ReleaseGraphics();
			gInfo = null;
		}

		#endregion

		/// <summary>
		/// Only page setting and margin changes matter here. The link first takes the printing
		/// system's page margins, then rebuilds its document so the layout reflects them.
		/// </summary>
		void OnPrintingSystem_AfterChange(object sender, ChangeEventArgs e) {
			if (ps == null || link == null) return;
			switch (e.EventName) {
				case "PageSettingsChanged":
				case "AfterMarginsChange":
					link.Margins = ps.PageMargins;
					link.CreateDocument();
					break;
			}
		}
	}
}
