/*
 * Holds one equipment line of a PPS_3 document as an XPO persistent object. It stores the waste
 * code and kind, the quantity, costs, rates and values, the group and kind numbers and names, and
 * links to the evidence cards, warehouse and KPO entries. Unsaved computed properties build
 * display text from those fields: the card number, the group and kind labels, the quantity times
 * 1000, and an HTML-style product summary read through Asortymenty in the object's own session.
 * Every setter goes through SetPropertyValue, so XPO tracks each change and writes it when the
 * session saves.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>
	/// With optimistic locking on, XPO keeps a version field and refuses to save a row that another
	/// session changed after this one loaded it.
	/// </summary>
	[OptimisticLocking(true)]
	public class PPS_3_Sprzet : XPLiteObject
	{
		private int fId;
		private PPS_3 fDokument;
		private KEZSEiE fKEZSEiE;
		private xKEO fKEO;
		private Magazyn fMagazyn;
		private string fKodOdpadu;
		private string fRodzajOdpadu;
		private decimal fIlosc;
		private string fBDO_KEO_Pozycja;
		private string fBDO_KEZSEiE_UUID;
		private int fIloscSztuk;
		private decimal fKosztKg;
		private decimal fKosztOdbioru;
		private string fJednostka;
		private int fZrodloPochodzenia;
		private string fNazwaTowaru;
		private string fNumerGrupy;
		private string fNazwaGrupy;
		private string fNumerRodzaju;
		private string fNazwaRodzaju;
		private string fNumerRejestracyjny;
		private xKPO_Sprzet fPozycjaKPO;
		private string fNumerObcy;
		private xKPO fKPO;
		private decimal fStawkaZakupu;
		private decimal fStawkaSprzedazy;
		private decimal fWartoscZakupu;
		private decimal fWartoscSprzedazy;
		private bool fNiekompletny;
		private bool fOdbiorBezplatny;
		private int fKontener;
		private bool fReklamacja;
		private string fNazwaHandlowa;

		/// <summary>
		/// Key(true) lets the database generate the Id, so a line that has not been saved yet still
		/// holds 0.
		/// </summary>
		[Key(true)]
		public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

		/// <summary>
		/// Ties the line to its PPS_3 document through the named association; XPO needs PPS_3 to
		/// declare a collection with the same association name.
		/// </summary>
		[Association("PPS_3-PPS_3_Sprzet")]
		public PPS_3 Dokument { get { return fDokument; } set { SetPropertyValue<PPS_3>("Dokument", ref fDokument, value); } }
		public KEZSEiE KEZSEiE { get { return fKEZSEiE; } set { SetPropertyValue<KEZSEiE>("KEZSEiE", ref fKEZSEiE, value); } }
		public xKEO KEO { get { return fKEO; } set { SetPropertyValue<xKEO>("KEO", ref fKEO, value); } }

		[NonPersistent]
		public string KartaEwidencji
		{
			// The KEZSEiE card wins when both cards are set; without it the KEO number is used,
			// and with neither the result is an empty string.
			get { return KEZSEiE != null ? KEZSEiE.Numer : KEO != null ? KEO.Numer : ""; }
		}

		public Magazyn Magazyn { get { return fMagazyn; } set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); } }
		/// <summary>
		/// Size sets the length of the column XPO creates for the string, here 50 characters.
		/// </summary>
		[Size(50)]
		public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }
		[Size(512)]
		public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); } }
		public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue<decimal>("Ilosc", ref fIlosc, value); } }
		[Size(40)]
		[DisplayName("BDO_KEO_Pozycja")]
		public string BDO_KEO_Pozycja { get { return fBDO_KEO_Pozycja; } set { SetPropertyValue<string>("BDO_KEO_Pozycja", ref fBDO_KEO_Pozycja, value); } }
		[Size(40)]
		[DisplayName("BDO_KEZSEiE_UUID")]
		public string BDO_KEZSEiE_UUID { get { return fBDO_KEZSEiE_UUID; } set { SetPropertyValue<string>("BDO_KEZSEiE_UUID", ref fBDO_KEZSEiE_UUID, value); } }
		/// <summary>
		/// Worked out on each read and never saved: Ilosc times 1000, so Ilosc 0.25 gives 250.
		/// </summary>
		[Delayed, NonPersistent]
		public decimal IloscMg { get { return Ilosc * 1000; } }
		public int IloscSztuk { get { return fIloscSztuk; } set { SetPropertyValue<int>("IloscSztuk", ref fIloscSztuk, value); } }
		public decimal KosztKg { get { return fKosztKg; } set { SetPropertyValue<decimal>("KosztKg", ref fKosztKg, value); } }
		public decimal KosztOdbioru { get { return fKosztOdbioru; } set { SetPropertyValue<decimal>("KosztOdbioru", ref fKosztOdbioru, value); } }
		[Size(20)]
		public string Jednostka { get { return fJednostka; } set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); } }
		public int ZrodloPochodzenia { get { return fZrodloPochodzenia; } set { SetPropertyValue<int>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); } }
		[Size(255)]
		public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); } }
		[Size(20)]
		public string NumerGrupy { get { return fNumerGrupy; } set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); } }
		[Size(512)]
		public string NazwaGrupy { get { return fNazwaGrupy; } set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); } }
		[Size(20)]
		public string NumerRodzaju { get { return fNumerRodzaju; } set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); } }
		[Size(512)]
		public string NazwaRodzaju { get { return fNazwaRodzaju; } set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); } }
		[Size(255)]
		public string NumerRejestracyjny { get { return fNumerRejestracyjny; } set { SetPropertyValue<string>("NumerRejestracyjny", ref fNumerRejestracyjny, value); } }
		public xKPO_Sprzet PozycjaKPO { get { return fPozycjaKPO; } set { SetPropertyValue<xKPO_Sprzet>("PozycjaKPO", ref fPozycjaKPO, value); } }
		[Size(255)]
		public string NumerObcy { get { return fNumerObcy; } set { SetPropertyValue<string>("NumerObcy", ref fNumerObcy, value); } }
		public xKPO KPO { get { return fKPO; } set { SetPropertyValue<xKPO>("KPO", ref fKPO, value); } }

		/// <summary>
		/// Not saved, so it is true on every instance until code sets it, and that includes lines
		/// loaded from the database.
		/// </summary>
		[NonPersistent]
		public bool Nowa { get; set; } = true;
		/// <summary>
		/// Rebuilt on each read. A null part becomes empty text, so NumerGrupy "16" with no name
		/// gives "16 - ".
		/// </summary>
		[NonPersistent]
		public string Grupa { get { return this.NumerGrupy + " - " + this.NazwaGrupy; } }
		[NonPersistent]
		public string Rodzaj { get { return this.NumerRodzaju + " - " + this.NazwaRodzaju; } }
		/// <summary>
		/// In-memory text only: it is not saved and not filled here, so it keeps whatever a caller
		/// assigns.
		/// </summary>
		[NonPersistent]
		public string ZrodloPochodzenia_Opis { get; set; }
		/// <summary>
		/// XPO calls the session constructor when it creates or loads the object; the parameterless
		/// one binds the object to XPO's default session.
		/// </summary>
		public PPS_3_Sprzet(Session session) : base(session) { }

		public PPS_3_Sprzet() : base() { }

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		public decimal StawkaZakupu { get { return fStawkaZakupu; } set { SetPropertyValue<decimal>("StawkaZakupu", ref fStawkaZakupu, value); } }
		public decimal StawkaSprzedazy { get { return fStawkaSprzedazy; } set { SetPropertyValue<decimal>("StawkaSprzedazy", ref fStawkaSprzedazy, value); } }
		public decimal WartoscZakupu { get { return fWartoscZakupu; } set { SetPropertyValue<decimal>("WartoscZakupu", ref fWartoscZakupu, value); } }
		public decimal WartoscSprzedazy { get { return fWartoscSprzedazy; } set { SetPropertyValue<decimal>("WartoscSprzedazy", ref fWartoscSprzedazy, value); } }
		public bool Niekompletny { get { return fNiekompletny; } set { SetPropertyValue<bool>("Niekompletny", ref fNiekompletny, value); } }
		public bool OdbiorBezplatny { get { return fOdbiorBezplatny; } set { SetPropertyValue<bool>("OdbiorBezplatny", ref fOdbiorBezplatny, value); } }
		public int Kontener { get { return fKontener; } set { SetPropertyValue<int>("Kontener", ref fKontener, value); } }
		[NonPersistent]
		public string DaneTowaru
		{
			get
			{
				// Looks the product up by NazwaTowaru through Asortymenty in this object's
				// session. Only a waste product gives text, with its parts joined by <br/> breaks
				// for HTML display.
				try
				{
					Asortymenty asortymenty = new Asortymenty(this.Session);
					asortymenty.PobierzDaneTowaru(this.NazwaTowaru);
					if (asortymenty.Odpadowy)
					{
						return $"Rodzaj: {this.RodzajOdpadu}<br/>{this.KodOdpadu} {asortymenty.NrKartyEwidenceji}<br/>{asortymenty.NrPozycjiKartyEwidenceji}<br/>{asortymenty.NrPozycjiKartyEwidenceji}<br/>{asortymenty.NrKartyEwidencji_BDO}<br/>{asortymenty.NrPozycjiKartyEwidenceji_BDO}";

					}
				}
				catch (Exception error)
				{
					// A failed lookup is only written to the console, and the property then falls
					// through to the empty string, so reading it does not throw.
					Console.WriteLine(error.Message);
				}
				// Also returned for products that are not waste products.
				return "";
			}
		}

		public bool Reklamacja { get { return fReklamacja; } set { SetPropertyValue<bool>("Reklamacja", ref fReklamacja, value); } }
		/// <summary>
		/// DisplayName supplies the caption shown for this field in place of the property name.
		/// </summary>
		[Size(255), DisplayName("Nazwa handlowa")]
		public string NazwaHandlowa { get { return fNazwaHandlowa; } set { SetPropertyValue<string>("NazwaHandlowa", ref fNazwaHandlowa, value); } }
	}
}
