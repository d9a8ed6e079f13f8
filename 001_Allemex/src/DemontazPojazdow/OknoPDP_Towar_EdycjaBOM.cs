using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.DemontazPojazdow
{
	/// <summary>
	/// What the product chooser lists: UC.obTowary is the product records' class.
	/// </summary>
	public static class UC
	{
		public static Type obTowary => typeof(Allemex.Odpady.Towar);
	}

	/// <summary>
	/// Product chooser of the PDP windows: Pokaz lists the records of the given class from the
	/// program's session and says whether one was chosen (OK); Przekazywanie_Z hands the chosen one
	/// over as a TowarWDokumencie (its name in Nazwa1), or null when none was chosen.
	/// </summary>
	public class OknoPDP_Towar_EdycjaBOM : DevExpress.XtraEditors.XtraForm
	{
		public class TowarWDokumencie
		{
			public string Nazwa1 { get; set; }
		}

		private GridControl Lista;
		private GridView WidokListy;
		private DevExpress.XtraEditors.SimpleButton PrzyciskOK;

		public OknoPDP_Towar_EdycjaBOM()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Lista = new GridControl();
			this.WidokListy = new GridView();
			this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.DoubleClick += new EventHandler(this.Wybierz);
			this.Lista.MainView = this.WidokListy;
			this.Lista.Dock = DockStyle.Fill;
			this.PrzyciskOK.Text = "OK";
			this.PrzyciskOK.Dock = DockStyle.Bottom;
			this.PrzyciskOK.Click += new EventHandler(this.Wybierz);
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.PrzyciskOK);
			this.Text = "Wybór towaru";
		}

		/// <summary>Lists the records of the class; true when the user chose one.</summary>
		public bool Pokaz(Type Klasa, bool TylkoPodglad)
		{
			this.Lista.DataSource = new XPCollection(Program.Session, Klasa);
			this.PrzyciskOK.Enabled = !TylkoPodglad;
			return this.ShowDialog() == DialogResult.OK && this.WidokListy.GetFocusedRow() != null;
		}

		public object Przekazywanie_Z(object Parametr)
		{
			object wiersz = this.WidokListy.GetFocusedRow();
			if (wiersz == null) return null;
			return new TowarWDokumencie { Nazwa1 = (wiersz as Allemex.Odpady.Towar)?.NazwaTowaru ?? wiersz.ToString() };
		}

		private void Wybierz(object sender, EventArgs e)
		{
			if (!this.PrzyciskOK.Enabled) return;
			this.DialogResult = DialogResult.OK;
		}
	}
}
