/*
 * Edits one RaportKasowy passed in through Raport. Shown copies the report into the editors, and
 * the register link changes the report's register at once. OK writes the number, dates and
 * sequence number back and saves; Anuluj closes with Cancel without saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
	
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

		/// <summary>The cash report the window edits.</summary>
		public RaportKasowy Raport
		{
			get
			{
				return _Raport;
			}
			set
			{
				_Raport = value;
			}
		}

		private void RaportKasowyOkno_Shown(object sender, EventArgs e)
		{
			if (_Raport == null) return;
			RejestrKasowy_Info.Text = _Raport.SymbolKasy;
			Numer.Text = _Raport.Numer;
			// An unset date (DateTime.MinValue) is shown as today, so OK saves today for it unless
			// the user changes it.
			DataOtwarcia.EditValue = _Raport.DataOtwarcia == DateTime.MinValue ? DateTime.Today : _Raport.DataOtwarcia;
			DataZamkniecia.EditValue = _Raport.DataZamkniecia == DateTime.MinValue ? DateTime.Today : _Raport.DataZamkniecia;
			SeriaNumeracji_Info.Text = _Raport.SeriaNumeracji;
			SymbolNumeracji_Info.Text = _Raport.SymbolNumeracji;
			KolejnyNumer.Value = _Raport.KolejnyNumer;
		}

		/// <summary>The report's register, picked in the registers' list as Lista KW picks it.</summary>
		private void Link_WybierzRejestrKasowy_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			using (var Okno = new ListaRejestrowKasowych_Okno())
			{
				Okno.WybranyRejestr = null;
				// WybranyRejestr is cleared before showing, so only a register picked in this
				// dialog counts; Cancel or no pick leaves the report unchanged.
				if (Okno.ShowDialog() != DialogResult.OK || Okno.WybranyRejestr == null) return;
				// These are set on the object now, not on OK, so closing with Anuluj leaves them
				// changed in memory though this window does not save them.
				_Raport.Kasa = Okno.WybranyRejestr.Oid;
				_Raport.SymbolKasy = Okno.WybranyRejestr.Nazwa;
				RejestrKasowy_Info.Text = _Raport.SymbolKasy;
			}
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
			_Raport.Numer = Numer.Text;
			// The time of day is dropped. The series and numbering symbol are shown but not
			// written back.
			_Raport.DataOtwarcia = DataOtwarcia.DateTime.Date;
			_Raport.DataZamkniecia = DataZamkniecia.DateTime.Date;
			_Raport.KolejnyNumer = (int)KolejnyNumer.Value;
			// DialogResult is set only after Save, so if Save throws, the window stays open.
			_Raport.Save();
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Anuluj carries DialogResult.Cancel and is the CancelButton, so it and Esc close the
		/// window without saving. OK has no DialogResult and closes only through its Click handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
			this.RejestrKasowy_Info = new DevExpress.XtraEditors.TextEdit();
			this.Numer = new DevExpress.XtraEditors.TextEdit();
			this.DataOtwarcia = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.DataZamkniecia = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.Link_WybierzRejestrKasowy = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.SeriaNumeracji_Info = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.SymbolNumeracji_Info = new DevExpress.XtraEditors.TextEdit();
			this.KolejnyNumer = new DevExpress.XtraEditors.SpinEdit();
			this.SuspendLayout();
			this.PrzyciskOK.Location = new System.Drawing.Point(12, 12);
			this.PrzyciskOK.Name = "PrzyciskOK";
			this.PrzyciskOK.Size = new System.Drawing.Size(100, 22);
			this.PrzyciskOK.Text = "OK";
			this.PrzyciskAnuluj.Location = new System.Drawing.Point(12, 40);
			this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
			this.PrzyciskAnuluj.Size = new System.Drawing.Size(100, 22);
			this.PrzyciskAnuluj.Text = "Anuluj";
			this.RejestrKasowy_Info.Location = new System.Drawing.Point(12, 68);
			this.RejestrKasowy_Info.Name = "RejestrKasowy_Info";
			this.RejestrKasowy_Info.Size = new System.Drawing.Size(360, 22);
			this.Numer.Location = new System.Drawing.Point(12, 96);
			this.Numer.Name = "Numer";
			this.Numer.Size = new System.Drawing.Size(360, 22);
			this.DataOtwarcia.Location = new System.Drawing.Point(12, 124);
			this.DataOtwarcia.Name = "DataOtwarcia";
			this.DataOtwarcia.Size = new System.Drawing.Size(360, 22);
			this.labelControl1.Location = new System.Drawing.Point(12, 152);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(360, 22);
			this.labelControl1.Text = "Data otwarcia";
			this.DataZamkniecia.Location = new System.Drawing.Point(12, 180);
			this.DataZamkniecia.Name = "DataZamkniecia";
			this.DataZamkniecia.Size = new System.Drawing.Size(360, 22);
			this.labelControl2.Location = new System.Drawing.Point(12, 208);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(360, 22);
			this.labelControl2.Text = "Data zamknięcia";
			this.labelControl3.Location = new System.Drawing.Point(12, 236);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(360, 22);
			this.labelControl3.Text = "Numer";
			this.Link_WybierzRejestrKasowy.Location = new System.Drawing.Point(12, 264);
			this.Link_WybierzRejestrKasowy.Name = "Link_WybierzRejestrKasowy";
			this.Link_WybierzRejestrKasowy.Size = new System.Drawing.Size(360, 22);
			this.Link_WybierzRejestrKasowy.Text = "Rejestr kasowy";
			this.labelControl4.Location = new System.Drawing.Point(12, 292);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(360, 22);
			this.labelControl4.Text = "Seria numeracji";
			this.labelControl5.Location = new System.Drawing.Point(12, 320);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(360, 22);
			this.labelControl5.Text = "Symbol numeracji";
			this.SeriaNumeracji_Info.Location = new System.Drawing.Point(12, 348);
			this.SeriaNumeracji_Info.Name = "SeriaNumeracji_Info";
			this.SeriaNumeracji_Info.Size = new System.Drawing.Size(360, 22);
			this.labelControl6.Location = new System.Drawing.Point(12, 376);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(360, 22);
			this.labelControl6.Text = "Kolejny numer";
			this.SymbolNumeracji_Info.Location = new System.Drawing.Point(12, 404);
			this.SymbolNumeracji_Info.Name = "SymbolNumeracji_Info";
			this.SymbolNumeracji_Info.Size = new System.Drawing.Size(360, 22);
			this.KolejnyNumer.Location = new System.Drawing.Point(12, 432);
			this.KolejnyNumer.Name = "KolejnyNumer";
			this.KolejnyNumer.Size = new System.Drawing.Size(360, 22);
			this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
			this.Link_WybierzRejestrKasowy.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzRejestrKasowy_OpenLink);
			this.CancelButton = this.PrzyciskAnuluj;
			this.ClientSize = new System.Drawing.Size(384, 472);
			this.Controls.Add(this.PrzyciskOK);
			this.Controls.Add(this.PrzyciskAnuluj);
			this.Controls.Add(this.RejestrKasowy_Info);
			this.Controls.Add(this.Numer);
			this.Controls.Add(this.DataOtwarcia);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.DataZamkniecia);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.Link_WybierzRejestrKasowy);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.SeriaNumeracji_Info);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.SymbolNumeracji_Info);
			this.Controls.Add(this.KolejnyNumer);
			this.Name = "RaportKasowyOkno";
			this.Text = "Raport kasowy";
			this.Shown += new System.EventHandler(this.RaportKasowyOkno_Shown);
			this.ResumeLayout(false);
		}
	}
}
