#pragma warning disable 1591

using DevExpress.Xpo;

namespace Allemex.Odpady {
	/// <summary>
	/// XPLiteObject is the lighter XPO base class: it adds no optimistic-locking field and no
	/// deferred-deletion column to the table, so deleting an instance removes its row outright.
	/// </summary>
	public class ZlecenieOdDostawcy : XPLiteObject {
		int fId;
		/// <summary>
		/// With Key(true) the key is generated when the object is first saved, so a new instance
		/// reads Id as 0 until then.
		/// </summary>
		[Key(true)]
		public int Id {
			get { return fId; }
			// SetPropertyValue only stores the value and raises change notification when it
			// differs from the current one, which is how the session knows the object needs
			// saving; writing fId directly would bypass that tracking.
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		string fNumer;
		public string Numer {
			get { return fNumer; }
			set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); }
		}
		/// <summary>
		/// Persisted as a foreign key to an xKontrahent row; loading this object reads the
		/// referenced object through the same session.
		/// </summary>
		Kontrahenci.xKontrahent fKontrahent;
		public Kontrahenci.xKontrahent Kontrahent {
			get { return fKontrahent; }
			set { SetPropertyValue<Kontrahenci.xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); }
		}
		/// <summary>
		/// Non-nullable DateTime, so a date that was never set reads back as DateTime.MinValue
		/// rather than null.
		/// </summary>
		System.DateTime fDataZaladunku;
		public System.DateTime DataZaladunku {
			get { return fDataZaladunku; }
			set { SetPropertyValue<System.DateTime>(nameof(DataZaladunku), ref fDataZaladunku, value); }
		}
		Kontrahenci.xKontrahent fPrzewoznik;
		public Kontrahenci.xKontrahent Przewoznik {
			get { return fPrzewoznik; }
			set { SetPropertyValue<Kontrahenci.xKontrahent>(nameof(Przewoznik), ref fPrzewoznik, value); }
		}
		/// <summary>
		/// Any int is accepted here; only 0, 1 and 2 have a label in StatusNazwa.
		/// </summary>
		int fStatus;
		public int Status {
			get { return fStatus; }
			set { SetPropertyValue<int>(nameof(Status), ref fStatus, value); }
		}
		/// <summary>
		/// NonPersistent keeps this out of the table; the value is recomputed from Status each time
		/// it is read, e.g. Status 2 gives "Przyjęto na magazyn".
		/// </summary>
		[DevExpress.Xpo.NonPersistent]
		public string StatusNazwa {
			get {
				if(this.Status == 0)
					return "Nowe";
				if(this.Status == 1)
					return "Opakowany";
				if(this.Status == 2)
					return "Przyjęto na magazyn";
				// Every Status value other than 0, 1 or 2, including negatives, yields null, so
				// display code must cope with a missing label.
				return null;
			}
		}
		string fUwagi;
		public string Uwagi {
			get { return fUwagi; }
			set { SetPropertyValue<string>(nameof(Uwagi), ref fUwagi, value); }
		}
		/// <summary>
		/// Stored separately from the Kontrahent reference; assigning one does not update the other
		/// in this class.
		/// </summary>
		string fKontrahentDane;
		/// <summary>
		/// Unlimited size maps the column to an unbounded text type instead of XPO's default string
		/// length, which applies to the other string properties here.
		/// </summary>
		[Size(SizeAttribute.Unlimited)]
		public string KontrahentDane {
			get { return fKontrahentDane; }
			set { SetPropertyValue<string>(nameof(KontrahentDane), ref fKontrahentDane, value); }
		}
		/// <summary>
		/// Same pairing with Przewoznik as KontrahentDane has with Kontrahent, also in an unbounded
		/// column.
		/// </summary>
		string fPrzewoznikDane;
		[Size(SizeAttribute.Unlimited)]
		public string PrzewoznikDane {
			get { return fPrzewoznikDane; }
			set { SetPropertyValue<string>(nameof(PrzewoznikDane), ref fPrzewoznikDane, value); }
		}
		string fNazwa;
		public string Nazwa {
			get { return fNazwa; }
			set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
		}
		string fKierowca_Imie;
		public string Kierowca_Imie {
			get { return fKierowca_Imie; }
			set { SetPropertyValue<string>(nameof(Kierowca_Imie), ref fKierowca_Imie, value); }
		}
		string fKierowca_Nazwisko;
		public string Kierowca_Nazwisko {
			get { return fKierowca_Nazwisko; }
			set { SetPropertyValue<string>(nameof(Kierowca_Nazwisko), ref fKierowca_Nazwisko, value); }
		}
		string fKierowca_NumerDowodu;
		public string Kierowca_NumerDowodu {
			get { return fKierowca_NumerDowodu; }
			set { SetPropertyValue<string>(nameof(Kierowca_NumerDowodu), ref fKierowca_NumerDowodu, value); }
		}
		string fKierowca_Pesel;
		public string Kierowca_Pesel {
			get { return fKierowca_Pesel; }
			set { SetPropertyValue<string>(nameof(Kierowca_Pesel), ref fKierowca_Pesel, value); }
		}
		string fKierowca_Telefon;
		public string Kierowca_Telefon {
			get { return fKierowca_Telefon; }
			set { SetPropertyValue<string>(nameof(Kierowca_Telefon), ref fKierowca_Telefon, value); }
		}
		string fPojazd_NumerSamochodu;
		public string Pojazd_NumerSamochodu {
			get { return fPojazd_NumerSamochodu; }
			set { SetPropertyValue<string>(nameof(Pojazd_NumerSamochodu), ref fPojazd_NumerSamochodu, value); }
		}
		string fPojazd_NumerPrzyczepy;
		public string Pojazd_NumerPrzyczepy {
			get { return fPojazd_NumerPrzyczepy; }
			set { SetPropertyValue<string>(nameof(Pojazd_NumerPrzyczepy), ref fPojazd_NumerPrzyczepy, value); }
		}
		string fNazwaTowaru;
		public string NazwaTowaru {
			get { return fNazwaTowaru; }
			set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
		}
		string fRodzajOpakowania;
		public string RodzajOpakowania {
			get { return fRodzajOpakowania; }
			set { SetPropertyValue<string>(nameof(RodzajOpakowania), ref fRodzajOpakowania, value); }
		}
		/// <summary>
		/// Kontener reference; the matching text name lives in KontenerOdebrany_Nazwa and is not
		/// filled in from this reference here.
		/// </summary>
		Kontener fKontenerOdbierany;
		public Kontener KontenerOdbierany {
			get { return fKontenerOdbierany; }
			set { SetPropertyValue<Kontener>(nameof(KontenerOdbierany), ref fKontenerOdbierany, value); }
		}
		/// <summary>
		/// Plain int with no range check, so zero or negative counts are stored as given.
		/// </summary>
		int fIloscSztuk;
		public int IloscSztuk {
			get { return fIloscSztuk; }
			set { SetPropertyValue<int>(nameof(IloscSztuk), ref fIloscSztuk, value); }
		}
		/// <summary>
		/// Second, independent Kontener reference; KontenerZostawiony_Nazwa beside it is likewise
		/// set separately.
		/// </summary>
		Kontener fKontenerZostawiony;
		public Kontener KontenerZostawiony {
			get { return fKontenerZostawiony; }
			set { SetPropertyValue<Kontener>(nameof(KontenerZostawiony), ref fKontenerZostawiony, value); }
		}
		string fKontenerZostawiony_Nazwa;
		public string KontenerZostawiony_Nazwa {
			get { return fKontenerZostawiony_Nazwa; }
			set { SetPropertyValue<string>(nameof(KontenerZostawiony_Nazwa), ref fKontenerZostawiony_Nazwa, value); }
		}
		string fKontenerOdebrany_Nazwa;
		public string KontenerOdebrany_Nazwa {
			get { return fKontenerOdebrany_Nazwa; }
			set { SetPropertyValue<string>(nameof(KontenerOdebrany_Nazwa), ref fKontenerOdebrany_Nazwa, value); }
		}
		/// <summary>
		/// The Protokol_ decimals are independent columns: Netto and Wartosc are not derived from
		/// Brutto, Tara, Zanieczyszczenia or Cena here, so whoever writes them must keep them
		/// consistent.
		/// </summary>
		decimal fProtokol_MasaTara;
		public decimal Protokol_MasaTara {
			get { return fProtokol_MasaTara; }
			set { SetPropertyValue<decimal>(nameof(Protokol_MasaTara), ref fProtokol_MasaTara, value); }
		}
		decimal fProtokol_IloscBrutto;
		public decimal Protokol_IloscBrutto {
			get { return fProtokol_IloscBrutto; }
			set { SetPropertyValue<decimal>(nameof(Protokol_IloscBrutto), ref fProtokol_IloscBrutto, value); }
		}
		decimal fProtokol_IloscNetto;
		public decimal Protokol_IloscNetto {
			get { return fProtokol_IloscNetto; }
			set { SetPropertyValue<decimal>(nameof(Protokol_IloscNetto), ref fProtokol_IloscNetto, value); }
		}
		decimal fProtokol_Zanieczyszczenia;
		public decimal Protokol_Zanieczyszczenia {
			get { return fProtokol_Zanieczyszczenia; }
			set { SetPropertyValue<decimal>(nameof(Protokol_Zanieczyszczenia), ref fProtokol_Zanieczyszczenia, value); }
		}
		decimal fProtokol_Cena;
		public decimal Protokol_Cena {
			get { return fProtokol_Cena; }
			set { SetPropertyValue<decimal>(nameof(Protokol_Cena), ref fProtokol_Cena, value); }
		}
		decimal fProtokol_Wartosc;
		public decimal Protokol_Wartosc {
			get { return fProtokol_Wartosc; }
			set { SetPropertyValue<decimal>(nameof(Protokol_Wartosc), ref fProtokol_Wartosc, value); }
		}
		/// <summary>
		/// Like DataZaladunku, reads DateTime.MinValue until assigned.
		/// </summary>
		System.DateTime fDataWazenia;
		public System.DateTime DataWazenia {
			get { return fDataWazenia; }
			set { SetPropertyValue<System.DateTime>(nameof(DataWazenia), ref fDataWazenia, value); }
		}
		/// <summary>
		/// Boolean flags start as false on new objects and change only when set explicitly.
		/// </summary>
		bool fWystawionaFaktura_Flaga;
		public bool WystawionaFaktura_Flaga {
			get { return fWystawionaFaktura_Flaga; }
			set { SetPropertyValue<bool>(nameof(WystawionaFaktura_Flaga), ref fWystawionaFaktura_Flaga, value); }
		}
		bool fWystawioneKPO_Flaga;
		public bool WystawioneKPO_Flaga {
			get { return fWystawioneKPO_Flaga; }
			set { SetPropertyValue<bool>(nameof(WystawioneKPO_Flaga), ref fWystawioneKPO_Flaga, value); }
		}
		int fJednostka;
		/// <summary>
		/// Indexed makes XPO create a non-unique database index with this exact name when it builds
		/// or updates the schema.
		/// </summary>
		[DevExpress.Xpo.Indexed(Name = @"iJednostka_ZlecenieOdDostawcy")]
		public int Jednostka {
			get { return fJednostka; }
			set { SetPropertyValue<int>(nameof(Jednostka), ref fJednostka, value); }
		}
		bool fWystawionaFakturaOdbiorOdpadow_Flaga;
		public bool WystawionaFakturaOdbiorOdpadow_Flaga {
			get { return fWystawionaFakturaOdbiorOdpadow_Flaga; }
			set { SetPropertyValue<bool>(nameof(WystawionaFakturaOdbiorOdpadow_Flaga), ref fWystawionaFakturaOdbiorOdpadow_Flaga, value); }
		}
		bool fWystawionaFakturaSpedytor_Flaga;
		public bool WystawionaFakturaSpedytor_Flaga {
			get { return fWystawionaFakturaSpedytor_Flaga; }
			set { SetPropertyValue<bool>(nameof(WystawionaFakturaSpedytor_Flaga), ref fWystawionaFakturaSpedytor_Flaga, value); }
		}
		/// <summary>
		/// The Zatwierdzenie_ group repeats the Protokol_ fields as separate columns; changing one
		/// group leaves the other untouched.
		/// </summary>
		decimal fZatwierdzenie_MasaTara;
		public decimal Zatwierdzenie_MasaTara {
			get { return fZatwierdzenie_MasaTara; }
			set { SetPropertyValue<decimal>(nameof(Zatwierdzenie_MasaTara), ref fZatwierdzenie_MasaTara, value); }
		}
		decimal fZatwierdzenie_IloscBrutto;
		public decimal Zatwierdzenie_IloscBrutto {
			get { return fZatwierdzenie_IloscBrutto; }
			set { SetPropertyValue<decimal>(nameof(Zatwierdzenie_IloscBrutto), ref fZatwierdzenie_IloscBrutto, value); }
		}
		decimal fZatwierdzenie_Zanieczyszczenia;
		public decimal Zatwierdzenie_Zanieczyszczenia {
			get { return fZatwierdzenie_Zanieczyszczenia; }
			set { SetPropertyValue<decimal>(nameof(Zatwierdzenie_Zanieczyszczenia), ref fZatwierdzenie_Zanieczyszczenia, value); }
		}
		decimal fZatwierdzenie_Cena;
		public decimal Zatwierdzenie_Cena {
			get { return fZatwierdzenie_Cena; }
			set { SetPropertyValue<decimal>(nameof(Zatwierdzenie_Cena), ref fZatwierdzenie_Cena, value); }
		}
		decimal fZatwierdzenie_Wartosc;
		public decimal Zatwierdzenie_Wartosc {
			get { return fZatwierdzenie_Wartosc; }
			set { SetPropertyValue<decimal>(nameof(Zatwierdzenie_Wartosc), ref fZatwierdzenie_Wartosc, value); }
		}
		decimal fZatwierdzenie_IloscNetto;
		public decimal Zatwierdzenie_IloscNetto {
			get { return fZatwierdzenie_IloscNetto; }
			set { SetPropertyValue<decimal>(nameof(Zatwierdzenie_IloscNetto), ref fZatwierdzenie_IloscNetto, value); }
		}
		bool fWystawionyDrukSpedycyjny_Flaga;
		public bool WystawionyDrukSpedycyjny_Flaga {
			get { return fWystawionyDrukSpedycyjny_Flaga; }
			set { SetPropertyValue<bool>(nameof(WystawionyDrukSpedycyjny_Flaga), ref fWystawionyDrukSpedycyjny_Flaga, value); }
		}
		bool fWystawionyProtokolDostawy_Flaga;
		public bool WystawionyProtokolDostawy_Flaga {
			get { return fWystawionyProtokolDostawy_Flaga; }
			set { SetPropertyValue<bool>(nameof(WystawionyProtokolDostawy_Flaga), ref fWystawionyProtokolDostawy_Flaga, value); }
		}
		/// <summary>
		/// XPO uses this constructor both for new objects and for rows it loads, and the instance
		/// belongs to the given session for its lifetime.
		/// </summary>
		public ZlecenieOdDostawcy(Session session)
			: base(session) {
		}
		/// <summary>
		/// XPO calls AfterConstruction only for newly created objects, not for loaded ones, so
		/// defaults for new records would go here after the base call.
		/// </summary>
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}

#pragma warning restore 1591
