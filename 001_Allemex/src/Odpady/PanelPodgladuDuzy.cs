using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
	/// <summary>The large preview window of a printout: the report's pages over the whole window.</summary>
	public class PanelPodgladuDuzy : XtraForm
	{
		private DocumentViewer Podglad;

		public PanelPodgladuDuzy(XtraReport Raport)
		{
			Podglad = new DocumentViewer { Dock = DockStyle.Fill, Name = "Podglad" };
			ClientSize = new System.Drawing.Size(1000, 700);
			Controls.Add(Podglad);
			Raport.CreateDocument();
			Podglad.DocumentSource = Raport;
		}
	}
}
