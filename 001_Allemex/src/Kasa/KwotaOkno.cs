using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
	/// <summary>
	/// Small dialog that asks for an amount to settle. The caller reads both public editors after
	/// it closes.
	/// </summary>
	public class KwotaOkno : XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private SimpleButton PrzyciskAnuluj;
		private SimpleButton PrzyciskOK;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		/// <summary>
		/// The amount remaining to settle, shown alongside the entered amount.
		/// </summary>
		public CalcEdit do_rozliczenia;
		/// <summary>
		/// The amount entered by the user.
		/// </summary>
		public CalcEdit kwota;

		public KwotaOkno()
		{
			InitializeComponent();
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Standard designer dispose, guarded for a null components container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta formularzy Windows

		private void InitializeComponent()
		{
		}
		#endregion
	}
}
