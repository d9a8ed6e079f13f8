/*
 * An editor for one mail account that a caller opens modally after setting Sesja and xModel. On
 * load, nine editors are bound to the matching properties of xModel, so typed values are written
 * into the object itself. OK saves the object and commits the whole unit of work, and only then
 * does the dialog return OK. Test sends a message using the values currently in the model, through
 * the static WyslijTest, which reports the outcome in a message box.
 */
using System;
using Allemex.Dodatki.Mail.Model;


namespace Allemex.Dodatki.Mail.GUI
{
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
		/// Unit of work owning xModel; it must be set before OK is clicked, since the OK handler
		/// commits it.
		/// </summary>
		public DevExpress.Xpo.UnitOfWork Sesja
		{
			get;
			set;
		}

		/// <summary>
		/// Object being edited; when it is null at load, no editor is bound.
		/// </summary>
		public Allemex.Dodatki.Mail.Model.KontoPocztowe xModel
		{
			get;
			set;
		}

		private void Przycisk_OK_Click(object sender, EventArgs e)
		{
			// Save marks the object for persisting in Sesja, CommitChanges writes all pending
			// changes of that unit of work, and the OK result lets the list form reload.
			xModel.Save();
			Sesja.CommitChanges();
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void KontoPocztowe_Okno_Load(object sender, EventArgs e)
		{
			// Without a model the editors stay unbound and empty.
			if (xModel == null) return;
			// Each pair is a control and the property name it edits; OnPropertyChanged pushes each
			// change of EditValue into the model without waiting for validation, so Test sees the
			// values as entered.
			foreach (var p in new (System.Windows.Forms.Control, string)[] { (Nazwa, "Nazwa"), (AdresSerwera, "AdresSerwera"), (Port, "Port"), (RodzajSzyfrowania, "RodzajSzyfrowania"), (NazwaWyswietlana, "NazwaWyswietlana"), (AdresEmail, "AdresEmail"), (Login, "Login"), (Haslo, "Haslo"), (Domyslne, "Domyslne") })
				p.Item1.DataBindings.Add("EditValue", xModel, p.Item2, true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
		}

		/// <summary>Sends a test message from the account to its own address with the settings as entered, and says whether it went.</summary>
		private void Przycisk_Test_Click(object sender, EventArgs e)
		{
			// The form caption serves as the title, and the encryption kind collapses to a flag:
			// any value other than None turns SSL on.
			WyslijTest(Text, xModel.AdresSerwera, xModel.Port, xModel.RodzajSzyfrowania != Mail.ViewModel.RodzajSzyfrowania_ViewModel.None, xModel.Login, xModel.Haslo, xModel.AdresEmail, xModel.NazwaWyswietlana);
		}

		/// <summary>Sends a test message from Adres to itself through the SMTP server (with the login when one is given) and says whether it went.</summary>
		internal static void WyslijTest(string Tytul, string Serwer, int Port, bool Ssl, string Login, string Haslo, string Adres, string Nazwa)
		{
			// Any exception, from building an address out of an empty or malformed Adres as well
			// as from sending, lands in the catch and is shown as a warning; nothing is rethrown.
			try
			{
				// Sender and recipient are the same address, with Nazwa as the sender's display
				// name only. The SMTP client waits at most 15000 ms, that is 15 seconds.
				using (System.Net.Mail.MailMessage wiadomosc = new System.Net.Mail.MailMessage(new System.Net.Mail.MailAddress(Adres, Nazwa), new System.Net.Mail.MailAddress(Adres)))
				using (System.Net.Mail.SmtpClient serwer = new System.Net.Mail.SmtpClient(Serwer, Port) { Timeout = 15000, EnableSsl = Ssl })
				{
					wiadomosc.Subject = "Test: " + Tytul;
					wiadomosc.Body = "Wiadomość testowa.";
					// With an empty or null login Credentials stays unset, so no authentication is
					// sent.
					if (!string.IsNullOrEmpty(Login)) serwer.Credentials = new System.Net.NetworkCredential(Login, Haslo);
					serwer.Send(wiadomosc);
				}
				// Reached only when Send returned without throwing.
				DevExpress.XtraEditors.XtraMessageBox.Show("Wiadomość testowa została wysłana.", Tytul, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
			}
			catch (Exception objWyjatek)
			{
				// The exception's message follows "Powód ::" after a line break.
				DevExpress.XtraEditors.XtraMessageBox.Show("Nie mogę wysłać wiadomości testowej.\nPowód :: " + objWyjatek.Message, Tytul, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
			this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
			this.Przycisk_Test = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.RodzajSzyfrowania = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.AdresSerwera = new DevExpress.XtraEditors.TextEdit();
			this.Nazwa = new DevExpress.XtraEditors.TextEdit();
			this.Port = new DevExpress.XtraEditors.SpinEdit();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.NazwaWyswietlana = new DevExpress.XtraEditors.TextEdit();
			this.AdresEmail = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Haslo = new DevExpress.XtraEditors.TextEdit();
			this.Login = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Domyslne = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.SuspendLayout();
			this.layoutControl1.Name = "layoutControl1";
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Text = "OK";
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Text = "Anuluj";
			this.Przycisk_Test.Name = "Przycisk_Test";
			this.Przycisk_Test.Text = "Test";
			this.RodzajSzyfrowania.Name = "RodzajSzyfrowania";
			this.AdresSerwera.Name = "AdresSerwera";
			this.Nazwa.Name = "Nazwa";
			this.Port.Name = "Port";
			this.NazwaWyswietlana.Name = "NazwaWyswietlana";
			this.AdresEmail.Name = "AdresEmail";
			this.Haslo.Name = "Haslo";
			this.Login.Name = "Login";
			this.Domyslne.Name = "Domyslne";
			this.Domyslne.Text = "Domyslne";
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.Kontener_OK.Control = this.Przycisk_OK;
			this.Kontener_OK.TextVisible = false;
			this.layoutControl1.Root.AddItem(this.Kontener_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
			this.Kontener_Anuluj.TextVisible = false;
			this.layoutControl1.Root.AddItem(this.Kontener_Anuluj);
			this.layoutControl1.Controls.Add(this.Przycisk_Test);
			this.layoutControlItem1.Control = this.Przycisk_Test;
			this.layoutControlItem1.TextVisible = false;
			this.layoutControl1.Root.AddItem(this.layoutControlItem1);
			this.layoutControl1.Controls.Add(this.RodzajSzyfrowania);
			this.layoutControlItem2.Control = this.RodzajSzyfrowania;
			this.layoutControlItem2.Text = "RodzajSzyfrowania";
			this.layoutControl1.Root.AddItem(this.layoutControlItem2);
			this.layoutControl1.Controls.Add(this.AdresSerwera);
			this.layoutControlItem3.Control = this.AdresSerwera;
			this.layoutControlItem3.Text = "AdresSerwera";
			this.layoutControl1.Root.AddItem(this.layoutControlItem3);
			this.layoutControl1.Controls.Add(this.Nazwa);
			this.layoutControlItem4.Control = this.Nazwa;
			this.layoutControlItem4.Text = "Nazwa";
			this.layoutControl1.Root.AddItem(this.layoutControlItem4);
			this.layoutControl1.Controls.Add(this.Port);
			this.layoutControlItem5.Control = this.Port;
			this.layoutControlItem5.Text = "Port";
			this.layoutControl1.Root.AddItem(this.layoutControlItem5);
			this.layoutControl1.Controls.Add(this.NazwaWyswietlana);
			this.layoutControlItem6.Control = this.NazwaWyswietlana;
			this.layoutControlItem6.Text = "NazwaWyswietlana";
			this.layoutControl1.Root.AddItem(this.layoutControlItem6);
			this.layoutControl1.Controls.Add(this.AdresEmail);
			this.layoutControlItem7.Control = this.AdresEmail;
			this.layoutControlItem7.Text = "AdresEmail";
			this.layoutControl1.Root.AddItem(this.layoutControlItem7);
			this.layoutControl1.Controls.Add(this.Haslo);
			this.layoutControlItem8.Control = this.Haslo;
			this.layoutControlItem8.Text = "Haslo";
			this.layoutControl1.Root.AddItem(this.layoutControlItem8);
			this.layoutControl1.Controls.Add(this.Login);
			this.layoutControlItem9.Control = this.Login;
			this.layoutControlItem9.Text = "Login";
			this.layoutControl1.Root.AddItem(this.layoutControlItem9);
			this.layoutControl1.Controls.Add(this.Domyslne);
			this.layoutControlItem10.Control = this.Domyslne;
			this.layoutControlItem10.Text = "Domyslne";
			this.layoutControl1.Root.AddItem(this.layoutControlItem10);
			this.Controls.Add(this.layoutControl1);
			this.Przycisk_OK.Click += this.Przycisk_OK_Click;
			this.Load += new System.EventHandler(this.KontoPocztowe_Okno_Load);
			this.Przycisk_Test.Click += this.Przycisk_Test_Click;
			this.Name = "KontoPocztowe_Okno";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
