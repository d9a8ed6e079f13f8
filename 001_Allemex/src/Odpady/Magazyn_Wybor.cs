using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Printing;
using System.Drawing.Printing;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    public class Magazyn_Wybor : XtraForm
    {
		private System.ComponentModel.IContainer components;
		private SimpleButton PrzyciskAnuluj;
		private SimpleButton PrzyciskOK;
		private LabelControl labelControl1;
		private ComboBoxEdit Magazyny;

		/// <summary>
		/// InitializeComponent must run before the combo box or buttons are used, since they are
		/// created there.
		/// </summary>
		public Magazyn_Wybor()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Set this by the caller before the dialog is shown.
		/// </summary>
		public DevExpress.Xpo.Session Sesja { get; set; }
		/// <summary>
		/// Holds the result the caller reads back; it can be written from outside, so the caller
		/// may also preset it.
		/// </summary>
		public Magazyn WybranyMagazyn { get; set; }

		private void Magazyn_Wybor_Shown(object sender, EventArgs e)
		{
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}
	}
}
