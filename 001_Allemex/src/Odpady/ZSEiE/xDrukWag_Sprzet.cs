using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// A label the scale station queues for printing after weighing equipment (table
	/// tblDrukujWagi of its database): the branch, the barcode, the equipment and its weights.
	/// </summary>
	[Persistent("tblDrukujWagi")]
	public class xDrukWag_Sprzet : XPLiteObject
	{
		private int fID;
		[Key(true)]
		public int ID
		{
			get { return fID; }
			set { SetPropertyValue<int>("ID", ref fID, value); }
		}

		/// <summary>The short name of the branch the label is printed in.</summary>
		private string fSkroj;
		[Size(50)]
		public string Skroj
		{
			get { return fSkroj; }
			set { SetPropertyValue<string>("Skroj", ref fSkroj, value); }
		}

		/// <summary>The label still waits to be printed.</summary>
		private bool fDrukuj;
		public bool Drukuj
		{
			get { return fDrukuj; }
			set { SetPropertyValue<bool>("Drukuj", ref fDrukuj, value); }
		}

		private string fKodKreskowy;
		[Size(50)]
		public string KodKreskowy
		{
			get { return fKodKreskowy; }
			set { SetPropertyValue<string>("KodKreskowy", ref fKodKreskowy, value); }
		}

		private int fIdSprzet;
		public int IdSprzet
		{
			get { return fIdSprzet; }
			set { SetPropertyValue<int>("IdSprzet", ref fIdSprzet, value); }
		}

		private decimal fWaga;
		public decimal Waga
		{
			get { return fWaga; }
			set { SetPropertyValue<decimal>("Waga", ref fWaga, value); }
		}

		private decimal fTara;
		public decimal Tara
		{
			get { return fTara; }
			set { SetPropertyValue<decimal>("Tara", ref fTara, value); }
		}

		private decimal fNetto;
		public decimal Netto
		{
			get { return fNetto; }
			set { SetPropertyValue<decimal>("Netto", ref fNetto, value); }
		}

		public xDrukWag_Sprzet(Session session)
			: base(session)
		{
		}

		public xDrukWag_Sprzet()
			: base()
		{
		}
	}
}
