using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
	/// <summary>
	/// Printing of a report in test mode: made, the report goes to its printer at once. The UUID
	/// names the printed document.
	/// </summary>
	public class Printing_WydrukXtraReport
	{
		public Printing_WydrukXtraReport(XtraReport Raport, string UUID)
		{
			this.UUID = UUID;
			Raport.Print();
		}

		/// <summary>The printed document.</summary>
		public string UUID { get; }
	}
}
