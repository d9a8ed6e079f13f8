/*
 * Dialog that adds one container placement to an order. On load the lookup gets its data, and its
 * Stan column is filtered to containers in KontenerStan.Magazyn. Choosing a value enables Wybierz,
 * which copies the container's description and sets pickup two days after placement. OK checks the
 * choice and the price, then builds a Zamowienie_Kontener in Dane's session from the editors,
 * saves it and closes. xModel, set by the caller, is read only to fill an empty placement date.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
	public partial class Zamowienie_Kontener_Okno : DevExpress.XtraEditors.XtraForm
	{
		public Zamowienie_Kontener_Okno() { InitializeComponent(); }

		public Zamowienie_Kontener xModel { get; set; }
		
		void Zamowienie_Kontener_Okno_Load(object sender, EventArgs e)
		{
			cmbKontener.PobierzDane();
			
			// The filter sits on the popup view, so containers in other states stay loaded but are
			// hidden from the user.
			cmbKontener.Properties.View.Columns["Stan"].FilterInfo
				= new DevExpress.XtraGrid.Columns.ColumnFilterInfo(
					new BinaryOperator("Stan", KontenerStan.Magazyn), "[Stan] = ?");
		}
		
		void cmbKontener_Wybierz_Click(object sender, EventArgs e)
		{
			if (cmbKontener.EditValue == null)
			{
				OknoKomunikat.Ostrzezenie("Nie wybrano kontenera.");
				cmbKontener.Focus();
				return;
			}
			
			// The key is resolved in Session.DefaultSession; if no container is found, the handler
			// ends without a message.
			Kontener xKontener = Session.DefaultSession.GetObjectByKey<Kontener>(cmbKontener.EditValue);
			if (xKontener == null)
				return;
			
			Kontener_Nazwa.Text = xKontener.Nazwa_Opis;
			
			if (String.IsNullOrEmpty(DataWstawienia.Text) && (xModel != null))
				DataWstawienia.DateTime = xModel.DataWstawienia;
			
			// Pickup is always placement plus two days at the same hour; for example, 10:00 on day
			// 1 gives 10:00 on day 3.
			DataOdebrania.DateTime = DataWstawienia.DateTime.AddDays(2);
		}

		void Przycisk_OK_Click(object sender, EventArgs e)
		{
			// OK repeats the Wybierz check because OK does not depend on Wybierz having been
			// pressed.
			if (cmbKontener.EditValue == null)
			{
				OknoKomunikat.Ostrzezenie("Nie wybrano kontenera.");
				cmbKontener.Focus();
				return;
			}
			
			if (CenaNetto.Value < 0)
			{
				OknoKomunikat.Ostrzezenie("Cena netto nie może być mniejsza od 0.");
				CenaNetto.Focus();
				return;
			}
			
			Zamowienie_Kontener xKontener = new Zamowienie_Kontener(Dane.Session);
			Dane.Add(xKontener);
			// Only the key's text and the displayed name are stored, not the container object.
			xKontener.Kontener_UUID = cmbKontener.EditValue.ToString();
			xKontener.Kontener_Nazwa = Kontener_Nazwa.Text;
			xKontener.GPS_Lon = GPS_Lon.Text;
			xKontener.GPS_Lat = GPS_Lat.Text;
			xKontener.Adres_Ulica = Adres_Ulica.Text;
			xKontener.Adres_NrDomu = Adres_NrDomu.Text;
			xKontener.Adres_KodPocztowy = Adres_KodPocztowy.Text;
			xKontener.Adres_Miasto = Adres_Miasto.Text;
			xKontener.CenaNetto = CenaNetto.Value;
			xKontener.DataWstawienia = DataWstawienia.DateTime;
			xKontener.DataOdebrania = DataOdebrania.DateTime;
			xKontener.Save();
			this.Close();
		}

		void cmbKontener_EditValueChanged(object sender, EventArgs e)
		{
			// Wybierz is enabled only while the lookup holds a value.
			cmbKontener_Wybierz.Enabled = !(cmbKontener.EditValue == null);
		}
	}
}
