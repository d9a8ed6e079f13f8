using System;
using Allemex.Dodatki.Mail.Model;


namespace Allemex.Dodatki.Mail.GUI
{
	/// <summary>
	/// Editor for one mail account: name, server address, port, encryption type, display name,
	/// sender address, login, password and the default flag.
	/// </summary>
	public class KontoPocztowe_Okno : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Test;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.ImageComboBoxEdit RodzajSzyfrowania;
		private DevExpress.XtraEditors.TextEdit AdresSerwera;
		private DevExpress.XtraEditors.TextEdit Nazwa;
		private DevExpress.XtraEditors.SpinEdit Port;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.TextEdit NazwaWyswietlana;
		private DevExpress.XtraEditors.TextEdit AdresEmail;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraEditors.TextEdit Haslo;
		private DevExpress.XtraEditors.TextEdit Login;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.CheckEdit Domyslne;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		public KontoPocztowe_Okno()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Edits made through this unit of work stay pending until it is committed. The owner of
		/// the session decides when to commit. Null until the caller sets it.
		/// </summary>
		public DevExpress.Xpo.UnitOfWork Sesja
		{
			get;
			set;
		}

		/// <summary>
		/// Account being edited; null until the caller assigns it.
		/// </summary>
		public Allemex.Dodatki.Mail.Model.KontoPocztowe xModel
		{
			get;
			set;
		}

		private void Przycisk_OK_Click(object sender, EventArgs e)
		{
		}

		private void KontoPocztowe_Okno_Load(object sender, EventArgs e)
		{
		}

		private void Przycisk_Test_Click(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Same disposal rule as the list window: skip when nothing was created or when called
			// from the finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Must run in every case so the form releases its own handle.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
