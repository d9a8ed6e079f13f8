/*
 * Holds item rows for a transport WZ document and shows one such document in a fixed-size dialog.
 * The form keeps the document in Dokument. Its grid columns are bound by field names that match
 * the item class's properties. When OK is pressed, the note, the verification date and the two
 * check boxes are copied back into the document. The dialog then closes with DialogResult.OK, so
 * the caller reads the changed document after ShowDialog returns.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.Spreadsheet;

using DevExpress.XtraGrid.Views.Base;

using System.Collections.Generic;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace Allemex.Odpady {
	/// <summary>
	/// Plain row object for one item. Each setter stores the value only when it differs and raises
	/// no change notification, so a grid showing it will not redraw on its own when a property
	/// changes.
	/// </summary>
	public class TransportWZ_PozycjaZrodlowa {
		public int Id;

		private int _IdDokumentu = 0;
		private string _UUID_Oddzialu;
		private int _IdPozycjiOddzialu = 0;
		private DateTime _DataWystawienia;
		private string _NazwaTowaru;
		private string _KodOdpadu;
		private string _Jednostka;
		private decimal _CenaPrzyjecia = 0;
		private decimal _CenaWydania = 0;
		private decimal _IloscTowaru = 0;


		public int IdDokumentu {
			get => _IdDokumentu;
			set {
				if (value != _IdDokumentu) {
					_IdDokumentu = value;
				}
			}
		}

		public string UUID_Oddzialu {
			get => _UUID_Oddzialu;
			set {
				if (value != _UUID_Oddzialu) {
					_UUID_Oddzialu = value;
				}
			}
		}

		public int IdPozycjiOddzialu {
			get => _IdPozycjiOddzialu;
			set {
				if (value != _IdPozycjiOddzialu) {
					_IdPozycjiOddzialu = value;
				}
			}
		}

		public DateTime DataWystawienia {
			get => _DataWystawienia;
			set {
				if (value != _DataWystawienia) {
					_DataWystawienia = value;
				}
			}
		}

		public string NazwaTowaru {
			get => _NazwaTowaru;
			set {
				if (value != _NazwaTowaru) {
					_NazwaTowaru = value;
				}
			}
		}

		public string KodOdpadu {
			get => _KodOdpadu;
			set {
				if (value != _KodOdpadu) {
					_KodOdpadu = value;
				}
			}
		}

		public string Jednostka {
			get => _Jednostka;
			set {
				if (value != _Jednostka) {
					_Jednostka = value;
				}
			}
		}

		public decimal CenaPrzyjecia {
			get => _CenaPrzyjecia;
			set {
				if (value != _CenaPrzyjecia) {
					_CenaPrzyjecia = value;
				}
			}
		}

		public decimal CenaWydania {
			get => _CenaWydania;
			set {
				if (value != _CenaWydania) {
					_CenaWydania = value;
				}
			}
		}

		/// <summary>
		/// Shown in the grid's Ilość column through FieldName IloscTowaru. Renaming this property,
		/// or NazwaTowaru, KodOdpadu, Jednostka or CenaWydania, leaves the matching column empty,
		/// because the columns find values by name.
		/// </summary>
		public decimal IloscTowaru {
			get => _IloscTowaru;
			set {
				if (value != _IloscTowaru) {
					_IloscTowaru = value;
				}
			}
		}


		public TransportWZ_PozycjaZrodlowa() {
		}
	}

	public class TransportWZ_Okno : DevExpress.XtraEditors.XtraForm {
		private TransportWZ _Dokument;

		private IContainer components = null;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
		private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
		private DevExpress.XtraEditors.CheckEdit FlagaCentrali;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.DateEdit DataWystawienia;
		private DevExpress.XtraEditors.TextEdit Numer;
		private DevExpress.XtraEditors.MemoEdit NotatkaCentrali;
		private DevExpress.XtraEditors.LabelControl Etykieta_DaneOddzialu;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn TransportWZ_Okno_NazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn TransportWZ_Okno_KodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn TransportWZ_Okno_IloscTowaru;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.DateEdit DataWeryfikacji;
		private DevExpress.XtraEditors.CheckEdit DostawaZgodna;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		public TransportWZ_Okno() {
			InitializeComponent();
		}


		/// <summary>
		/// The document this dialog edits. It must be set before OK is pressed, because the OK
		/// handler uses it without a null check.
		/// </summary>
		public TransportWZ Dokument {
			get => _Dokument;
			set {
				if (value != _Dokument) {
					_Dokument = value;
				}
			}
		}


		private void TransportWZ_Okno_Shown(object sender, EventArgs e) {
		}

		/// <summary>
		/// Writes each editable control back into the document and assigns a property only when its
		/// value differs, so unchanged fields are not reassigned. It runs before the form closes,
		/// since the button's DialogResult is OK.
		/// </summary>
		private void PrzyciskOK_Click(object sender, EventArgs e) {
			// Both sides pass through TrimNote.PoprawTekst before the comparison, so texts that
			// match after that call count as unchanged. The stored note is the processed text, not
			// the raw editor text.
			if (TrimNote.PoprawTekst(NotatkaCentrali.Text) != TrimNote.PoprawTekst(_Dokument.NotatkaCentrali)) {
				_Dokument.NotatkaCentrali = TrimNote.PoprawTekst(NotatkaCentrali.Text);
			}

			if (_Dokument.DataWeryfikacji != DataWeryfikacji.DateTime) {
				_Dokument.DataWeryfikacji = DataWeryfikacji.DateTime;
			}
			if (_Dokument.DostawaZgodna != DostawaZgodna.Checked) {
				_Dokument.DostawaZgodna = DostawaZgodna.Checked;
			}
			if (_Dokument.FlagaCentrali != FlagaCentrali.Checked) {
				_Dokument.FlagaCentrali = FlagaCentrali.Checked;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, makes the grid read-only and wires the Shown and OK click handlers.
		/// OK and Anuluj become the Accept and Cancel buttons.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			groupControl1 = new DevExpress.XtraEditors.GroupControl();
			PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
			PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
			FlagaCentrali = new DevExpress.XtraEditors.CheckEdit();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			DataWystawienia = new DevExpress.XtraEditors.DateEdit();
			Numer = new DevExpress.XtraEditors.TextEdit();
			NotatkaCentrali = new DevExpress.XtraEditors.MemoEdit();
			Etykieta_DaneOddzialu = new DevExpress.XtraEditors.LabelControl();
			Lista = new DevExpress.XtraGrid.GridControl();
			WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			TransportWZ_Okno_NazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			TransportWZ_Okno_KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
			TransportWZ_Okno_IloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			DataWeryfikacji = new DevExpress.XtraEditors.DateEdit();
			DostawaZgodna = new DevExpress.XtraEditors.CheckEdit();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			((ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((ISupportInitialize)FlagaCentrali.Properties).BeginInit();
			((ISupportInitialize)DataWystawienia.Properties).BeginInit();
			((ISupportInitialize)DataWystawienia.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)Numer.Properties).BeginInit();
			((ISupportInitialize)NotatkaCentrali.Properties).BeginInit();
			((ISupportInitialize)Lista).BeginInit();
			((ISupportInitialize)WidokListy).BeginInit();
			((ISupportInitialize)gridView2).BeginInit();
			((ISupportInitialize)DataWeryfikacji.Properties).BeginInit();
			((ISupportInitialize)DataWeryfikacji.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)DostawaZgodna.Properties).BeginInit();
			SuspendLayout();

			groupControl1.Controls.Add(labelControl1);
			groupControl1.Controls.Add(DataWystawienia);
			groupControl1.Controls.Add(labelControl2);
			groupControl1.Controls.Add(Numer);
			groupControl1.Controls.Add(Etykieta_DaneOddzialu);
			groupControl1.Controls.Add(Lista);
			groupControl1.Controls.Add(NotatkaCentrali);
			groupControl1.Controls.Add(labelControl3);
			groupControl1.Controls.Add(DataWeryfikacji);
			groupControl1.Controls.Add(DostawaZgodna);
			groupControl1.Controls.Add(FlagaCentrali);
			groupControl1.Location = new Point(12, 12);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new Size(660, 480);
			groupControl1.TabIndex = 0;
			groupControl1.Text = "Dokument transportu WZ";

			labelControl1.Location = new Point(12, 36);
			labelControl1.Name = "labelControl1";
			labelControl1.Text = "Data wystawienia:";

			DataWystawienia.EditValue = null;
			DataWystawienia.Location = new Point(120, 33);
			DataWystawienia.Name = "DataWystawienia";
			DataWystawienia.Properties.ReadOnly = true;
			DataWystawienia.Size = new Size(140, 20);
			DataWystawienia.TabIndex = 1;

			labelControl2.Location = new Point(280, 36);
			labelControl2.Name = "labelControl2";
			labelControl2.Text = "Numer:";

			Numer.Location = new Point(330, 33);
			Numer.Name = "Numer";
			Numer.Properties.ReadOnly = true;
			Numer.Size = new Size(200, 20);
			Numer.TabIndex = 2;

			Etykieta_DaneOddzialu.Location = new Point(12, 62);
			Etykieta_DaneOddzialu.Name = "Etykieta_DaneOddzialu";
			Etykieta_DaneOddzialu.Text = "Dane oddziału";

			Lista.Location = new Point(12, 84);
			Lista.MainView = WidokListy;
			Lista.Name = "Lista";
			Lista.Size = new Size(636, 220);
			Lista.TabIndex = 3;
			Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy, gridView2 });

			WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { TransportWZ_Okno_NazwaTowaru, TransportWZ_Okno_KodOdpadu, TransportWZ_Okno_IloscTowaru, gridColumn1, gridColumn2 });
			WidokListy.GridControl = Lista;
			WidokListy.Name = "WidokListy";
			WidokListy.OptionsBehavior.Editable = false;
			WidokListy.OptionsView.ShowGroupPanel = false;

			gridView2.GridControl = Lista;
			gridView2.Name = "gridView2";

			TransportWZ_Okno_NazwaTowaru.Caption = "Nazwa towaru";
			TransportWZ_Okno_NazwaTowaru.FieldName = "NazwaTowaru";
			TransportWZ_Okno_NazwaTowaru.Name = "TransportWZ_Okno_NazwaTowaru";
			TransportWZ_Okno_NazwaTowaru.Visible = true;
			TransportWZ_Okno_NazwaTowaru.VisibleIndex = 0;

			TransportWZ_Okno_KodOdpadu.Caption = "Kod odpadu";
			TransportWZ_Okno_KodOdpadu.FieldName = "KodOdpadu";
			TransportWZ_Okno_KodOdpadu.Name = "TransportWZ_Okno_KodOdpadu";
			TransportWZ_Okno_KodOdpadu.Visible = true;
			TransportWZ_Okno_KodOdpadu.VisibleIndex = 1;

			TransportWZ_Okno_IloscTowaru.Caption = "Ilość";
			TransportWZ_Okno_IloscTowaru.FieldName = "IloscTowaru";
			TransportWZ_Okno_IloscTowaru.Name = "TransportWZ_Okno_IloscTowaru";
			TransportWZ_Okno_IloscTowaru.Visible = true;
			TransportWZ_Okno_IloscTowaru.VisibleIndex = 2;

			gridColumn1.Caption = "Jednostka";
			gridColumn1.FieldName = "Jednostka";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 3;

			gridColumn2.Caption = "Cena wydania";
			gridColumn2.FieldName = "CenaWydania";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 4;

			NotatkaCentrali.Location = new Point(12, 312);
			NotatkaCentrali.Name = "NotatkaCentrali";
			NotatkaCentrali.Size = new Size(636, 90);
			NotatkaCentrali.TabIndex = 4;

			labelControl3.Location = new Point(12, 414);
			labelControl3.Name = "labelControl3";
			labelControl3.Text = "Data weryfikacji:";

			DataWeryfikacji.EditValue = null;
			DataWeryfikacji.Location = new Point(120, 411);
			DataWeryfikacji.Name = "DataWeryfikacji";
			DataWeryfikacji.Size = new Size(140, 20);
			DataWeryfikacji.TabIndex = 5;

			DostawaZgodna.Location = new Point(280, 411);
			DostawaZgodna.Name = "DostawaZgodna";
			DostawaZgodna.Properties.Caption = "Dostawa zgodna";
			DostawaZgodna.Size = new Size(160, 20);
			DostawaZgodna.TabIndex = 6;

			FlagaCentrali.Location = new Point(12, 444);
			FlagaCentrali.Name = "FlagaCentrali";
			FlagaCentrali.Properties.Caption = "Flaga centrali";
			FlagaCentrali.Size = new Size(160, 20);
			FlagaCentrali.TabIndex = 7;

			PrzyciskOK.DialogResult = DialogResult.OK;
			PrzyciskOK.Location = new Point(516, 500);
			PrzyciskOK.Name = "PrzyciskOK";
			PrzyciskOK.Size = new Size(75, 23);
			PrzyciskOK.TabIndex = 8;
			PrzyciskOK.Text = "OK";
			PrzyciskOK.Click += new EventHandler(PrzyciskOK_Click);

			PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
			PrzyciskAnuluj.Location = new Point(597, 500);
			PrzyciskAnuluj.Name = "PrzyciskAnuluj";
			PrzyciskAnuluj.Size = new Size(75, 23);
			PrzyciskAnuluj.TabIndex = 9;
			PrzyciskAnuluj.Text = "Anuluj";

			AcceptButton = PrzyciskOK;
			CancelButton = PrzyciskAnuluj;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(684, 535);
			Controls.Add(groupControl1);
			Controls.Add(PrzyciskOK);
			Controls.Add(PrzyciskAnuluj);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TransportWZ_Okno";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Transport WZ";
			Shown += new EventHandler(TransportWZ_Okno_Shown);

			((ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			groupControl1.PerformLayout();
			((ISupportInitialize)FlagaCentrali.Properties).EndInit();
			((ISupportInitialize)DataWystawienia.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)DataWystawienia.Properties).EndInit();
			((ISupportInitialize)Numer.Properties).EndInit();
			((ISupportInitialize)NotatkaCentrali.Properties).EndInit();
			((ISupportInitialize)Lista).EndInit();
			((ISupportInitialize)WidokListy).EndInit();
			((ISupportInitialize)gridView2).EndInit();
			((ISupportInitialize)DataWeryfikacji.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)DataWeryfikacji.Properties).EndInit();
			((ISupportInitialize)DostawaZgodna.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
