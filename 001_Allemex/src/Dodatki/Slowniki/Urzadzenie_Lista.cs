using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using Allemex;
using System.Linq;
namespace Allemex.Dodatki.Slowniki
{
	public partial class Urzadzenie_Lista : XtraForm
	{
		public Urzadzenie_Lista()
		{
		   InitializeComponent();
		}

		/// <summary>
		/// Stays null until Wybierz finds a focused device; Cancel leaves it unchanged.
		/// </summary>
		public Urzadzenie xModel { get; set; }

		/// <summary>The devices of the program's database, by name; edited in the dictionaries' edit window (as the units' list).</summary>
		private void Urzadzenie_Lista_Load(object sender, EventArgs e)
		{
		   Text = "Urządzenia";
		   Kontener_OK.TextVisible = Kontener_Anuluj.TextVisible = layoutControlItem1.TextVisible = false;
		   // ObjectType has to be set before the collection is bound and refreshed, since it
		   // decides which persistent class the collection loads.
		   Dane.ObjectType = typeof(Urzadzenie);
		   Lista.DataSource = Dane;
		   CancelButton = Przycisk_Anuluj;
		   Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
		   // Loads the rows through the same handler the toolbar uses; the handler ignores its
		   // sender and arguments, so nulls are passed.
		   Przycisk_Odswiez_ItemClick(null, null);
		}

		/// <summary>The focused device becomes the chosen one.</summary>
		private void Przycisk_Wybierz_Click(object sender, EventArgs e)
		{
		   xModel = WidokListy.GetFocusedRow() as Urzadzenie;
		   // With an empty list or no focused row the dialog stays open and nothing is chosen.
		   if (xModel != null) DialogResult = DialogResult.OK;
		}

		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		   Allemex.DemontazPojazdow.Szablony.Okienka.OdswiezForm(Dane, Lista, Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, null, null, null, null, WidokListy);
		}

		private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, typeof(Urzadzenie), Dane.Session.DataLayer, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun);
		   // Refreshes after the edit window returns, so a new row appears in the grid.
		   Przycisk_Odswiez_ItemClick(null, null);
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   // Passes the view so the helper can work on its focused row; null stands where the
		   // workstation list passes its OK button.
		   Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, WidokListy, typeof(Urzadzenie), Dane.Session.DataLayer, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, null);
		   Przycisk_Odswiez_ItemClick(null, null);
		}

		private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
		{
		   // Unlike add and modify, no refresh follows here; the helper receives the refresh
		   // button itself.
		   Allemex.DemontazPojazdow.Szablony.Okienka.UsunObiekt(Dane.Session, Lista, Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, null);
		}
	}

	/// <summary>
	/// Enables XPO's optimistic locking check, so saving a row changed in the meantime by another
	/// session fails instead of overwriting it.
	/// </summary>
	[OptimisticLocking(true)]
	public class StanowiskoRobocze : XPLiteObject
	{
	   
	   public StanowiskoRobocze(Session session)
	      : base(session)
	   {
		  
	   }

	   public StanowiskoRobocze()
	   : base() 
	   {
	   
	   }

	   private int fId;

	   private string fNazwa;
	   

	   public override void AfterConstruction()
	   {
		  base.AfterConstruction();
	   }

	   /// <summary>Selects the workstation of the same key in the combo (none when it has no such item).</summary>
	   public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, StanowiskoRobocze Stanowisko)
	   {
		  if (Lista == null) return;
		  // Matches by Id rather than by reference, since combo items may belong to another
		  // session; e.g. items with Ids 2 and 5 and a workstation with Id 5 give index 1, and no
		  // match gives -1, which clears the selection.
		  Lista.SelectedIndex = Stanowisko == null ? -1 : Lista.Properties.Items.Cast<object>().ToList().FindIndex(p => p is StanowiskoRobocze s && s.Id == Stanowisko.Id);
	   }

	   public override String ToString()
	   {
		  // The name is what combos and grids show for this object.
		  return Nazwa;
	   }
	   /// <summary>The workstations of the session, by name; null for no session (as Urzadzenie.GenerujListe).</summary>
	   public static XPCollection<StanowiskoRobocze> GenerujListe(Session Sesja)
	   {
		  if (Sesja == null) return null;
		  XPCollection<StanowiskoRobocze> Lista = new XPCollection<StanowiskoRobocze>(Sesja);
		  // Sorted by name ascending; XPCollection loads the rows lazily, on first access.
		  Lista.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
		  return Lista;
	   }
	   [DevExpress.Xpo.KeyAttribute(true)]
	   public int Id
	   {
		  get
		  {
			 return fId;
		  }
		  set
		  {
			 SetPropertyValue<int>("Id", ref fId, value);
		  }
	   }
	   [Size(255)]
	   public string Nazwa
	   {
		  get
		  {
			 return fNazwa;
		  }
		  set
		  {
			 // SetPropertyValue raises the change notification that lets the session track the
			 // modification.
			 SetPropertyValue<string>("Nazwa", ref fNazwa, value);
		  }
	   }
	}

	public partial class StanowiskoRobocze_Lista : XtraForm
	{

		public StanowiskoRobocze_Lista()
		{
		   InitializeComponent();
		}

		public StanowiskoRobocze Wybrane { get; set; }

		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		   Allemex.DemontazPojazdow.Szablony.Okienka.OdswiezForm(Dane, Lista, Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, null, null, null, null, WidokListy);
		}

		/// <summary>The focused workstation becomes the chosen one.</summary>
		private void Przycisk_OK_Click(object sender, EventArgs e)
		{
		   Wybrane = WidokListy.GetFocusedRow() as StanowiskoRobocze;
		   if (Wybrane != null) DialogResult = DialogResult.OK;
		}

		/// <summary>The workstations of the program's database, by name; edited in the dictionaries' edit window (as the units' list).</summary>
		private void StanowiskoRobocze_Lista_Load(object sender, EventArgs e)
		{
		   Text = "Stanowiska robocze";
		   Kontener_OK.TextVisible = Kontener_Anuluj.TextVisible = layoutControlItem3.TextVisible = false;
		   Dane.ObjectType = typeof(StanowiskoRobocze);
		   Lista.DataSource = Dane;
		   CancelButton = Przycisk_Anuluj;
		   Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
		   Przycisk_Odswiez_ItemClick(null, null);
		}

		private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, typeof(StanowiskoRobocze), Dane.Session.DataLayer, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun);
		   Przycisk_Odswiez_ItemClick(null, null);
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   // Unlike the device list, passes Przycisk_OK to the helper.
		   Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, WidokListy, typeof(StanowiskoRobocze), Dane.Session.DataLayer, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, Przycisk_OK);
		   Przycisk_Odswiez_ItemClick(null, null);
		}

		private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
		{
		   Allemex.DemontazPojazdow.Szablony.Okienka.UsunObiekt(Dane.Session, Lista, Przycisk_Odswiez, Przycisk_Dodaj, Przycisk_Modyfikuj, Przycisk_Usun, Przycisk_OK);
		}
	}
}
