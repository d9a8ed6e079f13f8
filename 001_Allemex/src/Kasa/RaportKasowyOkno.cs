using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
	
	/// <summary>
	/// Dialog that edits one cash report: register, number, series, symbol and opening and closing
	/// dates.
	/// </summary>
	public class RaportKasowyOkno : DevExpress.XtraEditors.XtraForm
	{
		private RaportKasowy _Raport;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
		private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
		private DevExpress.XtraEditors.TextEdit RejestrKasowy_Info;
		private DevExpress.XtraEditors.TextEdit Numer;
		private DevExpress.XtraEditors.DateEdit DataOtwarcia;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.DateEdit DataZamkniecia;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		/// <summary>
		/// Opens a register picker, so the register is not typed in by hand.
		/// </summary>
		private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzRejestrKasowy;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit SeriaNumeracji_Info;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit SymbolNumeracji_Info;
		private DevExpress.XtraEditors.SpinEdit KolejnyNumer;

		public RaportKasowyOkno()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns null whatever was set, so callers cannot read the edited report back from here.
		/// </summary>
		public RaportKasowy Raport
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		private void RaportKasowyOkno_Shown(object sender, EventArgs e)
		{
		}

		private void Link_WybierzRejestrKasowy_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
		}

		/// <summary>
		/// Saving happens here; closing with Cancel leaves the report unchanged.
		/// </summary>
		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer components only on an explicit Dispose, then lets the base form
		/// release its handle.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		}
	}
}
