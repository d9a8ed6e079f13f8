using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// The preview window of a printout of an equipment document or label: the report's pages,
	/// and which printout (IdWydruku) of which document it shows.
	/// </summary>
	public class frmRaportPodglad : XtraForm
	{
		/// <summary>The viewer of the report's pages.</summary>
		public class PodgladRaportu : DocumentViewer
		{
			XtraReport report;

			public XtraReport Report
			{
				get { return report; }
				set
				{
					report = value;
					report?.CreateDocument();
					DocumentSource = report;
				}
			}
		}

		public PodgladRaportu reportViewer;

		public int IdWydruku { get; set; }
		public int IdDokument { get; set; }
		public string WZUUID { get; set; }

		/// <summary>The report goes straight to its printer; the window is not shown.</summary>
		public bool WydrukSpecjalny { get; set; }

		public frmRaportPodglad()
		{
			InitializeComponent();
		}

		/// <summary>Prints without the progress window of the print job.</summary>
		public static void ZrobWydruk(object sender, PrintDocumentEventArgs e)
		{
			e.PrintDocument.PrintController = new StandardPrintController();
		}

		private void InitializeComponent()
		{
			this.reportViewer = new PodgladRaportu();
			this.SuspendLayout();
			this.reportViewer.Dock = DockStyle.Fill;
			this.reportViewer.Name = "reportViewer";
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.reportViewer);
			this.Name = "frmRaportPodglad";
			this.Text = "Podgląd wydruku";
			this.ResumeLayout(false);
		}
	}
}
