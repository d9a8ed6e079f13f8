namespace Allemex.Odpady
{
	using System;
	using System.Windows.Forms;
	using DevExpress.Xpo;
	using DevExpress.XtraEditors;

	/// <summary>
	/// The line window of the PZ waste document: the goods of the line (picked from the goods
	/// list, which fills its name, waste code, unit and net price), its quantity, net price and VAT
	/// rate. OK writes them on the line and counts its net and VAT values.
	/// </summary>
	public class xPZOdpadyPozycja_Okno : XtraForm
	{
		/// <summary>The line edited.</summary>
		public xPZOdpadyPozycja xModel { get; set; }

		private LookUpEdit cmbTowar;
		private TextEdit NazwaTowaru;
		private TextEdit KodOdpadu;
		private TextEdit Jednostka;
		private CalcEdit IloscTowaru;
		private CalcEdit CenaNetto;
		private CalcEdit StawkaVAT;
		private SimpleButton PrzyciskOK;
		private SimpleButton PrzyciskAnuluj;

		public xPZOdpadyPozycja_Okno()
		{
			InitializeComponent();
		}

		/// <summary>Shows the line, with the goods of its session to pick from.</summary>
		private void xPZOdpadyPozycja_Okno_Load(object sender, EventArgs e)
		{
			cmbTowar.Properties.DataSource = new XPCollection<Towar>(xModel.Session);
			NazwaTowaru.Text = xModel.NazwaTowaru;
			KodOdpadu.Text = xModel.KodOdpadu;
			Jednostka.Text = string.IsNullOrEmpty(xModel.Jednostka) ? "kg" : xModel.Jednostka;
			IloscTowaru.Value = xModel.IloscTowaru;
			CenaNetto.Value = xModel.CenaNetto;
			StawkaVAT.Value = xModel.StawkaVAT;
		}

		/// <summary>The goods picked give the line its name, goods and waste codes, unit, net price, VAT rate and processing shares.</summary>
		private void cmbTowar_EditValueChanged(object sender, EventArgs e)
		{
			Towar towar = cmbTowar.GetSelectedDataRow() as Towar;
			if (towar == null) return;
			NazwaTowaru.Text = towar.NazwaTowaru;
			KodOdpadu.Text = towar.KodOdpadu;
			Jednostka.Text = string.IsNullOrEmpty(towar.Jednostka) ? Jednostka.Text : towar.Jednostka;
			CenaNetto.Value = towar.CenaNetto;
			StawkaVAT.Value = towar.WartoscStawkiVAT;
			xModel.Towar_Id = towar.Id;
			xModel.KodTowaru = towar.KodTowaru;
			xModel.UstawPrzetwarzanie(towar);
		}

		private void PrzyciskOK_Click(object sender, EventArgs e)
		{
			xModel.NazwaTowaru = NazwaTowaru.Text;
			xModel.KodOdpadu = KodOdpadu.Text;
			xModel.Jednostka = Jednostka.Text;
			xModel.IloscTowaru = IloscTowaru.Value;
			xModel.CenaNetto = CenaNetto.Value;
			xModel.StawkaVAT = StawkaVAT.Value;
			xModel.NazwaStawkiVAT = StawkaVAT.Value.ToString("f0");
			Dokumenty_PrzeliczCeny.PrzeliczPozycje(xModel);
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Each line is a receipt into the document's warehouse on the document's date: the
		/// lines take the warehouse, the date, the no-warehouse option and the document's UUID
		/// from the document.
		/// </summary>
		public static void UstawDane_PrzychodRozchodPozycji(xPZOdpady Dokument)
		{
			foreach (xPZOdpadyPozycja pozycja in Dokument.Pozycje)
			{
				pozycja.Magazyn = Dokument.Magazyn == null ? 0 : Dokument.Magazyn.Id;
				pozycja.DataWystawienia = Dokument.DataWystawienia;
				pozycja.BezMagazynu = Dokument.BezMagazynu;
				pozycja.UUID_Dokumentu = Dokument.UUID;
			}
		}

		private void InitializeComponent()
		{
			this.cmbTowar = new LookUpEdit();
			this.NazwaTowaru = new TextEdit();
			this.KodOdpadu = new TextEdit();
			this.Jednostka = new TextEdit();
			this.IloscTowaru = new CalcEdit();
			this.CenaNetto = new CalcEdit();
			this.StawkaVAT = new CalcEdit();
			this.PrzyciskOK = new SimpleButton();
			this.PrzyciskAnuluj = new SimpleButton();
			var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
			this.cmbTowar.Properties.DisplayMember = "NazwaTowaru";
			this.cmbTowar.Properties.ValueMember = "Id";
			this.cmbTowar.EditValueChanged += this.cmbTowar_EditValueChanged;
			this.PrzyciskOK.Text = "OK";
			this.PrzyciskOK.Click += this.PrzyciskOK_Click;
			this.PrzyciskAnuluj.Text = "Anuluj";
			this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
			layoutControl1.AddItem("Towar", this.cmbTowar);
			layoutControl1.AddItem("Nazwa towaru", this.NazwaTowaru);
			layoutControl1.AddItem("Kod odpadu", this.KodOdpadu);
			layoutControl1.AddItem("Jednostka", this.Jednostka);
			layoutControl1.AddItem("Ilość", this.IloscTowaru);
			layoutControl1.AddItem("Cena netto", this.CenaNetto);
			layoutControl1.AddItem("Stawka VAT [%]", this.StawkaVAT);
			layoutControl1.AddItem("", this.PrzyciskOK);
			layoutControl1.AddItem("", this.PrzyciskAnuluj);
			this.Controls.Add(layoutControl1);
			this.CancelButton = this.PrzyciskAnuluj;
			this.Name = "xPZOdpadyPozycja_Okno";
			this.Text = "Pozycja PZ odpadów";
			this.Size = new System.Drawing.Size(520, 360);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += this.xPZOdpadyPozycja_Okno_Load;
		}
	}
}
