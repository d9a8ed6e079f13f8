using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>The print tool of a report that prints on the printer whose settings it is given.</summary>
	public class ReportPrintTool1 : ReportPrintTool
	{
		public ReportPrintTool1(IReport report) : base(report) { }

		/// <summary>The printer chosen for this print; null for the one the report names.</summary>
		public PrinterSettings PrinterSettings { get; set; }

		public new void Print(string printerName)
		{
			base.Print(PrinterSettings?.PrinterName ?? printerName);
		}
	}
}
