/*
 * Dialog for an order's waste lines (Zamowienie_Odpad). Load picks the mode. Without WasteItem it
 * binds Dane to xModel's session and lines, appends a blank NowaPozycja, shrinks the window for
 * "zam_pobr" orders, and shows the customer column only when Typ is nonzero. With WasteItem set it
 * hides the grid. Dodaj drops the blank line if it was left untouched, then either passes Dane to
 * xModel.DodajPozycje or saves Dane in its own session.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
	public partial class Zamowienie_ListaPozycji_Okno : DevExpress.XtraEditors.XtraForm
	{
		public Zamowienie_ListaPozycji_Okno() { InitializeComponent(); }

		public Zamowienie xModel { get; set; }
		public Zamowienie_Odpad WasteItem { get; set; }
		public int Typ { get; set; }
		public Allemex.Kontrahenci.xKontrahent Kontrahent { get; set; }

		/// <summary>The new line the list offers to fill in; it joins the order on Dodaj when it is given a name or a code.</summary>
		Zamowienie_Odpad NowaPozycja;
		
		void Zamowienie_ListaPozycji_Okno_Load(object sender, EventArgs e)
		{
			if (WasteItem == null)
			{
				Text = String.Format("Zamówienie nr {0}, {1}, {2}", xModel.Numer, xModel.Odbiorca.Nazwa, xModel.TypStanowiskaDokumentu_Tytul);
				// The list holds the order's own lines and a new one.
				Dane.Session = xModel.Session;
				Dane.Criteria = new BinaryOperator("Dokument", xModel);
				NowaPozycja = new Zamowienie_Odpad(Dane.Session);
				Dane.Add(NowaPozycja);

				if (xModel.TypStanowiskaDokumentu.Symbol == "zam_pobr")
				{
					Lista.Dock = DockStyle.None;
					layoutControl1.Controls.Remove(Lista);
					// The grid's right edge is aligned with OK's right edge; with the designer
					// sizes, 258 - (476 - 230) = 12.
					Lista.Left = Przycisk_OK.Left - (Lista.Width - Przycisk_OK.Width);
					Lista.Top = Przycisk_OK.Top - 25 - Lista.Height;
					Lista.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
					Controls.Add(Lista);
					// Bottom-right anchors keep the grid and buttons at the same distance from
					// that corner when the form shrinks below.
					Przycisk_OK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
					Przycisk_Anuluj.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
					this.Width = 300;
					this.Height = 240;
				}

				if (Typ == 0)
					WidokListy.Columns["Kontrahent_Tytul"].Visible = false;
				else
					WidokListy.Columns["Kontrahent_Tytul"].Visible = true;
				// The return makes the single-item setup below run only when WasteItem is set.
				return;
			}

			Lista.Visible = false;
			layoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
			layoutControlGroup1.Text = "Pozycja";
			Width = 500;
		}

		void Przycisk_OK_Click(object sender, EventArgs e)
		{
			// Validate runs first so an edit still open in the grid is committed before
			// NowaPozycja is checked.
			layoutControl1.Validate();
			// The new line is dropped only when both its name and its code are empty; filling
			// either one keeps it.
			if (NowaPozycja != null && String.IsNullOrEmpty(NowaPozycja.NazwaTowaru) && String.IsNullOrEmpty(NowaPozycja.KodOdpadu))
				Dane.Remove(NowaPozycja);

			// WasteItem is tested first, so xModel is never read in single-item mode.
			if ((WasteItem == null) && (xModel.TypStanowiskaDokumentu.Symbol != "zam_pobr"))
			{
				xModel.DodajPozycje(Dane);
				DialogResult = DialogResult.OK;
				return;
			}
			
			// Session.Save with the collection saves every line in Dane, including the new one if
			// it was kept.
			Dane.Session.Save(Dane);
			DialogResult = DialogResult.OK;
		}
	}
}
