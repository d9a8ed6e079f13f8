using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
namespace Allemex.Odpady.SerieDokumentow
{
	public partial class Paragon_SeriaNumeracji_Okno : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Kod wygenerowany przez projektanta")]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Seria = new TextEdit { Name = "Seria", Dock = DockStyle.Top };
			Nazwa = new TextEdit { Name = "Nazwa", Dock = DockStyle.Top };
			KolejnyNumer = new SpinEdit { Name = "KolejnyNumer", Dock = DockStyle.Top };
			TypNumeracji = new ComboBoxEdit { Name = "TypNumeracji", Dock = DockStyle.Top };
			TypNumeracji.Properties.Items.AddRange(System.Enum.GetNames(typeof(Allemex.Dodatki.TypNumeracji)));
			RejestrKsiegowy = new TextEdit { Name = "RejestrKsiegowy", Dock = DockStyle.Top };
			Konto_WN = new TextEdit { Name = "Konto_WN", Dock = DockStyle.Top };
			Konto_MA = new TextEdit { Name = "Konto_MA", Dock = DockStyle.Top };
			Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
			Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
			Przycisk_OK.Click += Przycisk_OK_Click;
			Controls.AddRange(new Control[] { Przycisk_OK, Przycisk_Anuluj, Konto_MA, Konto_WN, RejestrKsiegowy, TypNumeracji, KolejnyNumer, Nazwa, Seria });
			CancelButton = Przycisk_Anuluj;
			ClientSize = new System.Drawing.Size(360, 260);
			Name = "Paragon_SeriaNumeracji_Okno";
			Text = "Seria numeracji paragonów";
			Load += Paragon_SeriaNumeracji_Okno_Load;
		}
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SpinEdit KolejnyNumer;
		private DevExpress.XtraEditors.TextEdit Nazwa;
		private DevExpress.XtraEditors.TextEdit Seria;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraEditors.TextEdit RejestrKsiegowy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.TextEdit Konto_WN;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraEditors.TextEdit Konto_MA;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.ComboBoxEdit TypNumeracji;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
	}
}
