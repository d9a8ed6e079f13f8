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
namespace Allemex.Dodatki.Slowniki
{
	public partial class Urzadzenie_Lista : XtraForm
	{
		public Urzadzenie_Lista()
		{
		   InitializeComponent();
		}

		public Urzadzenie xModel { get; set; }

		private void Urzadzenie_Lista_Load(object sender, EventArgs e)
		{
		   
		}

		private void Przycisk_Wybierz_Click(object sender, EventArgs e)
		{
		   
		}

		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		   
		}

		private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   
		}

		private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
		{
		   
		}
	}

	/// <summary>
	/// A workstation record stored through XPO.
	/// </summary>
	[OptimisticLocking(true)]
	public class StanowiskoRobocze : XPLiteObject
	{
	   
	   /// <summary>
	   /// Use this constructor for objects tied to a specific session. The parameterless one falls
	   /// back to XPO's default session.
	   /// </summary>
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
	   

	   /// <summary>
	   /// XPO calls this only for newly created objects, never for ones loaded from the database,
	   /// so defaults for new records belong here.
	   /// </summary>
	   public override void AfterConstruction()
	   {
		  base.AfterConstruction();
	   }

	   public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, StanowiskoRobocze Stanowisko)
	   {
		  
	   }

	   public override String ToString()
	   {
		  return null;
	   }
	   public static XPCollection<StanowiskoRobocze> GenerujListe(Session Sesja)
	   {
		  return null;
	   }
	   /// <summary>
	   /// KeyAttribute(true) lets the database generate the key, so a new object's Id stays 0 until
	   /// it is saved.
	   /// </summary>
	   [DevExpress.Xpo.KeyAttribute(true)]
	   public int Id
	   {
		  get
		  {
			 return fId;
		  }
		  set
		  {
			 // This name must match the property name, or change tracking and notifications refer
			 // to the wrong member.
			 SetPropertyValue<int>("Id", ref fId, value);
		  }
	   }
	   /// <summary>
	   /// The Nazwa column holds at most 255 characters.
	   /// </summary>
	   [Size(255)]
	   public string Nazwa
	   {
		  get
		  {
			 return fNazwa;
		  }
		  set
		  {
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
		   
		}

		private void Przycisk_OK_Click(object sender, EventArgs e)
		{
		   
		}

		private void StanowiskoRobocze_Lista_Load(object sender, EventArgs e)
		{
		   
		}

		private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		   
		}

		private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
		{
		   
		}
	}
}
