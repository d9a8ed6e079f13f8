using DevExpress.Xpo;
using Allemex.Allegro.pl.allegro.webapi;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// One parameter of a listing (Aukcja.Pozycje): the form field it fills (RodzajParametru, the
	/// sellFormFieldId), its value as text (Wartosc, matched against the choice labels), as a whole
	/// or real number, and the unit of a volume (Parametr_Jednostka). Aukcja.GenerujParametry turns
	/// the rows into the form values sent with the offer.
	/// </summary>
	[OptimisticLocking(true)]
	public class Aukcja_Pozycja : XPLiteObject
	{
		int fId;
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue(nameof(Id), ref fId, value); }
		}

		Aukcja fAukcja;
		[Association("Aukcja-Aukcja_Pozycja")]
		public Aukcja Aukcja
		{
			get { return fAukcja; }
			set { SetPropertyValue(nameof(Aukcja), ref fAukcja, value); }
		}

		int fRodzajParametru;
		public int RodzajParametru
		{
			get { return fRodzajParametru; }
			set { SetPropertyValue(nameof(RodzajParametru), ref fRodzajParametru, value); }
		}

		string fWartosc;
		[Size(255)]
		public string Wartosc
		{
			get { return fWartosc; }
			set { SetPropertyValue(nameof(Wartosc), ref fWartosc, value); }
		}

		int fLiczbaCalkowita;
		public int LiczbaCalkowita
		{
			get { return fLiczbaCalkowita; }
			set { SetPropertyValue(nameof(LiczbaCalkowita), ref fLiczbaCalkowita, value); }
		}

		float fLiczbaRzeczywista;
		public float LiczbaRzeczywista
		{
			get { return fLiczbaRzeczywista; }
			set { SetPropertyValue(nameof(LiczbaRzeczywista), ref fLiczbaRzeczywista, value); }
		}

		int fJednostka;
		public int Jednostka
		{
			get { return fJednostka; }
			set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
		}

		/// <summary>
		/// The choice options of this field as the category form gives them; not stored.
		/// </summary>
		[NonPersistent]
		public SellFormFieldValueType[] SellFormFieldValue { get; set; } = new SellFormFieldValueType[0];

		public Aukcja_Pozycja(Session session) : base(session) { }

		public Aukcja_Pozycja() : base() { }
	}
}
