/*
 * Stores one named set of shipping prices as an XPO object, with a default flag and a
 * personal-pickup flag. For each of three carrier groups (courier, Pocztex Kurier48 and InPost
 * parcel lockers) and each payment mode, it keeps a first-package cost, a next-package cost and a
 * piece count. Each price property has an XmlMapowanieAllegro path that ties it to a key in
 * Allegro-format data, and every property has an XmlLayout code that places it on forms. Static
 * helpers load all sets or the one flagged as default, build an empty three-group layout skeleton,
 * and select a given set in a combo box by Id. Each helper works on a Session or control passed in
 * by the caller, and no state is kept between calls.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace Allemex.Allegro.Model
{
	/// <summary>
	/// Turns on XPO optimistic locking for this XPLiteObject, which has it off by default, so
	/// saving a row that another session changed in the meantime fails instead of silently
	/// overwriting it.
	/// </summary>
	[OptimisticLocking(true)]
	public class KosztWysylki : XPLiteObject
	{
		/// <summary>
		/// Backing fields for the persistent properties below; every setter writes through
		/// SetPropertyValue so XPO records the change and raises property-changed notifications.
		/// </summary>
		int fId;
		string fNazwa;
		bool fDomyslny;
		bool fOdbiorOsobisty;
		/// <summary>
		/// Courier triplet: cost of the first package, cost of each further package, and how many
		/// pieces fit in one package; the same three-field pattern repeats for every carrier and
		/// payment mode below.
		/// </summary>
		decimal fPrzesylkaKurierska_PierwszaPaczka;
		decimal fPrzesylkaKurierska_KolejnaPaczka;
		int fPrzesylkaKurierska_IloscSztuk;
		decimal fPrzesylkaKurierska_Pobraniowa_PierwszaPaczka;
		decimal fPrzesylkaKurierska_Pobraniowa_KolejnaPaczka;
		int fPrzesylkaKurierska_Pobraniowa_IloscSztuk;
		decimal fPocztexKurier48_PierwszaPaczka;
		decimal fPocztexKurier48_KolejnaPaczka;
		int fPocztexKurier48_IloscSztuk;
		decimal fPocztexKurier48Pobraniowa_PierwszaPaczka;
		decimal fPocztexKurier48Pobraniowa_KolejnaPaczka;
		int fPocztexKurier48Pobraniowa_IloscSztuk;
		decimal fPaczkomatyInpost_PierwszaPaczka;
		decimal fPaczkomatyInpost_KolejnaPaczka;
		int fPaczkomatyInpost_IloscSztuk;
		decimal fPaczkomatInPostPobranie_PierwszaPaczka;
		decimal fPaczkomatInPostPobranie_KolejnaPaczka;
		int fPaczkomatInPostPobranie_IloscSztuk;

		/// <summary>
		/// Prepaid InPost triplet; unlike the standard and cash-on-delivery groups, its properties
		/// map under prepaid.options.
		/// </summary>
		decimal fPaczkomatyInpost_Przedplata_PierwszaPaczka;
		decimal fPaczkomatyInpost_Przedplata_KolejnaPaczka;
		int fPaczkomatyInpost_Przedplata_IloscSztuk;

		/// <summary>
		/// Constructor XPO uses when it loads or creates an object within a given session; the
		/// static helpers below also work against a caller's Session.
		/// </summary>
		public KosztWysylki(Session session) : base(session) { }

		/// <summary>
		/// Parameterless constructor, which binds the object to XPO's default session rather than
		/// to a caller's.
		/// </summary>
		public KosztWysylki() : base() { }

		/// <summary>
		/// XPO calls this only for newly created objects, not for ones loaded from the database, so
		/// it is the place where defaults for new rows would go; for now it only runs the base
		/// logic.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		[Key(true)]
		[XmlLayout("A00", 0)]
		public int Id
		{
			get
			{
				return fId;
			}
			set
			{
				SetPropertyValue(nameof(Id), ref fId, value);
			}
		}
		/// <summary>
		/// Size(255) limits the column to 255 characters, and ToString returns this value, so a set
		/// with no name shows as null.
		/// </summary>
		[XmlLayout("A01", 0)]
		[Size(255)]
		[CaptionValuesLookUpEditWyboreZLayoutu("Nazwa")]
		[XmlMapowanieAllegro("experimental", "name")]
		public string Nazwa
		{
			get
			{
				return fNazwa;
			}
			set
			{
				SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
			}
		}
		/// <summary>
		/// ZnajdzDomyslny filters on this flag. The setter does not clear it on other sets, so
		/// several rows can hold true, and in that case the lookup returns just the first match.
		/// </summary>
		[XmlLayout("A02", 0)]
		[DisplayName("Domyślny"), CheckEditWyszukajWLayoucieAttribute("Domyślny"), CheckEditWyszukajWDetalach("Domyślny"), ToolTip("Czy jest domyślny.")]
		public Boolean Domyslny
		{
			get
			{
				return fDomyslny;
			}
			set
			{
				SetPropertyValue(nameof(Domyslny), ref fDomyslny, value);
			}
		}
		[XmlLayout("A03", 0)]
		[DisplayName("Odbiór osobisty"), CheckEditWyszukajWLayoucieAttribute("Odbiór osobisty"), CheckEditWyszukajWDetalach("Odbiór osobisty"), ToolTip("Czy dostępny jest odbiór osobisty.")]
		public Boolean OdbiorOsobisty
		{
			get
			{
				return fOdbiorOsobisty;
			}
			set
			{
				SetPropertyValue(nameof(OdbiorOsobisty), ref fOdbiorOsobisty, value);
			}
		}
		/// <summary>
		/// In standard.options, the mapping paths use PIERWSZA_PACZKA and KOLEJNA_PACZKA as the
		/// package segment, while cashOnDelivery and prepaid use FIRST_PACKAGE and NEXT_PACKAGE.
		/// The strings must stay as written for the mapping to find its keys.
		/// </summary>
		[XmlLayout("A04", 0)]
		[DisplayName("Przesyłka kurierska (pierwsza paczka)"), CurrencyEditWyszukajWLayoucieAttribute("Przesyłka kurierska (pierwsza paczka)"), CurrencyEditWyszukajWDetalach("Przesyłka kurierska (pierwsza paczka)"), ToolTip("Koszt transportu przesyłki kurierskiej pierwsza paczka.")]
		[XmlMapowanieAllegro("experimental", "standard.options.COURIER.PIERWSZA_PACZKA.cost")]
		public decimal PrzesylkaKurierska_PierwszaPaczka
		{
			get
			{
				return fPrzesylkaKurierska_PierwszaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PrzesylkaKurierska_PierwszaPaczka), ref fPrzesylkaKurierska_PierwszaPaczka, value);
			}
		}
		[XmlLayout("A05", 0)]
		[DisplayName("Przesyłka kurierska (kolejna paczka)"), CurrencyEditWyszukajWLayoucieAttribute("Przesyłka kurierska (kolejna paczka)"), CurrencyEditWyszukajWDetalach("Przesyłka kurierska (kolejna paczka)"), ToolTip("Koszt transportu przesyłki kurierskiej, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "standard.options.COURIER.KOLEJNA_PACZKA.cost")]
		public decimal PrzesylkaKurierska_KolejnaPaczka
		{
			get
			{
				return fPrzesylkaKurierska_KolejnaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PrzesylkaKurierska_KolejnaPaczka), ref fPrzesylkaKurierska_KolejnaPaczka, value);
			}
		}
		/// <summary>
		/// Plain int with a default of 0; nothing here checks that it is positive before it is
		/// mapped to number_of_packages_available.
		/// </summary>
		[XmlLayout("A06", 0)]
		[DisplayName("Przesyłka kurierska (ilość szt. w paczce)"), TextEditWyszukajWLayoucieAttribute("Przesyłka kurierska (ilość szt. w paczce)"), TextEditWyszukajWDetalach("Przesyłka kurierska (ilość szt. w paczce)"), ToolTip("Maksymalna ilość sztuk towaru, który możne zmieścić się w jednej paczce")]
		[XmlMapowanieAllegro("experimental", "standard.options.COURIER.number_of_packages_available")]
		public int PrzesylkaKurierska_IloscSztuk
		{
			get
			{
				return fPrzesylkaKurierska_IloscSztuk;
			}
			set
			{
				SetPropertyValue(nameof(PrzesylkaKurierska_IloscSztuk), ref fPrzesylkaKurierska_IloscSztuk, value);
			}
		}
		/// <summary>
		/// Cash-on-delivery counterpart of the courier triplet, mapped under
		/// cashOnDelivery.options.COURIER.
		/// </summary>
		[XmlLayout("A07", 0)]
		[DisplayName("Przesyłka kurierska - pobranie (pierwsza paczka)"), CurrencyEditWyszukajWLayoucieAttribute("Przesyłka kurierska - pobranie (pierwsza paczka)"), CurrencyEditWyszukajWDetalach("Przesyłka kurierska - pobranie (pierwsza paczka)"), ToolTip("Koszt transportu przesyłki kurierskiej, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.COURIER.FIRST_PACKAGE.cost")]
		public decimal PrzesylkaKurierska_Pobraniowa_PierwszaPaczka
		{
			get
			{
				return fPrzesylkaKurierska_Pobraniowa_PierwszaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PrzesylkaKurierska_Pobraniowa_PierwszaPaczka), ref fPrzesylkaKurierska_Pobraniowa_PierwszaPaczka, value);
			}
		}
		[XmlLayout("A08", 0)]
		[DisplayName("Przesyłka kurierska - pobranie (kolejna paczka)"), CurrencyEditWyszukajWLayoucieAttribute("Przesyłka kurierska - pobranie (kolejna paczka)"), CurrencyEditWyszukajWDetalach("Przesyłka kurierska - pobranie (kolejna paczka)"), ToolTip("Koszt transportu przesyłki kurierskiej, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.COURIER.NEXT_PACKAGE.cost")]
		public decimal PrzesylkaKurierska_Pobraniowa_KolejnaPaczka
		{
			get
			{
				return fPrzesylkaKurierska_Pobraniowa_KolejnaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PrzesylkaKurierska_Pobraniowa_KolejnaPaczka), ref fPrzesylkaKurierska_Pobraniowa_KolejnaPaczka, value);
			}
		}
		[XmlLayout("A09", 0)]
		[DisplayName("Przesyłka kurierska - pobranie (ilość szt. w paczce)"), TextEditWyszukajWLayoucieAttribute("Przesyłka kurierska - pobranie (ilość szt. w paczce)"), TextEditWyszukajWDetalach("Przesyłka kurierska - pobranie (ilość szt. w paczce)"), ToolTip("Maksymalna ilość sztuk towaru, który możne zmieścić się w jednej paczce")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.COURIER.number_of_packages_available")]
		public int PrzesylkaKurierska_Pobraniowa_IloscSztuk
		{
			get
			{
				return fPrzesylkaKurierska_Pobraniowa_IloscSztuk;
			}
			set
			{
				SetPropertyValue(nameof(PrzesylkaKurierska_Pobraniowa_IloscSztuk), ref fPrzesylkaKurierska_Pobraniowa_IloscSztuk, value);
			}
		}
		/// <summary>
		/// Pocztex Kurier48 properties use the B layout codes with group index 1, mapped under the
		/// ALLEGRO option key, matching the second group added in Generuj_Widok.
		/// </summary>
		[XmlLayout("B00", 1)]
		[DisplayName("PocztexKurier48_PierwszaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PocztexKurier48_PierwszaPaczka"), CurrencyEditWyszukajWDetalach("PocztexKurier48_PierwszaPaczka"), ToolTip("Koszt transportu przesyłki PocztexKurier48, jeżeli przesyłka składa się z jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "standard.options.ALLEGRO.PIERWSZA_PACZKA.cost")]
		public decimal PocztexKurier48_PierwszaPaczka
		{
			get
			{
				return fPocztexKurier48_PierwszaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PocztexKurier48_PierwszaPaczka), ref fPocztexKurier48_PierwszaPaczka, value);
			}
		}
		[XmlLayout("B01", 1)]
		[DisplayName("PocztexKurier48_KolejnaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PocztexKurier48_KolejnaPaczka"), CurrencyEditWyszukajWDetalach("PocztexKurier48_KolejnaPaczka"), ToolTip("Koszt transportu przesyłki PocztexKurier48, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "standard.options.ALLEGRO.KOLEJNA_PACZKA.cost")]
		public decimal PocztexKurier48_KolejnaPaczka
		{
			get
			{
				return fPocztexKurier48_KolejnaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PocztexKurier48_KolejnaPaczka), ref fPocztexKurier48_KolejnaPaczka, value);
			}
		}
		[XmlLayout("B02", 1)]
		[DisplayName("PocztexKurier48_IloscSztuk"), TextEditWyszukajWLayoucieAttribute("PocztexKurier48_IloscSztuk"), TextEditWyszukajWDetalach("PocztexKurier48_IloscSztuk"), ToolTip("Maksymalna ilość sztuk towaru, który możne zmieścić się w jednej paczce PocztexKurier48")]
		[XmlMapowanieAllegro("experimental", "standard.options.ALLEGRO.number_of_packages_available")]
		public int PocztexKurier48_IloscSztuk
		{
			get
			{
				return fPocztexKurier48_IloscSztuk;
			}
			set
			{
				SetPropertyValue(nameof(PocztexKurier48_IloscSztuk), ref fPocztexKurier48_IloscSztuk, value);
			}
		}
		[XmlLayout("B03", 1)]
		[DisplayName("PocztexKurier48Pobraniowa_PierwszaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PocztexKurier48Pobraniowa_PierwszaPaczka"), CurrencyEditWyszukajWDetalach("PocztexKurier48Pobraniowa_PierwszaPaczka"), ToolTip("Koszt transportu przesyłki PocztexKurier48 - pobranie, jeżeli przesyłka składa się z jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.ALLEGRO.FIRST_PACKAGE.cost")]
		public decimal PocztexKurier48Pobraniowa_PierwszaPaczka
		{
			get
			{
				return fPocztexKurier48Pobraniowa_PierwszaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PocztexKurier48Pobraniowa_PierwszaPaczka), ref fPocztexKurier48Pobraniowa_PierwszaPaczka, value);
			}
		}
		[XmlLayout("B04", 1)]
		[DisplayName("PocztexKurier48Pobraniowa_KolejnaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PocztexKurier48Pobraniowa_KolejnaPaczka"), CurrencyEditWyszukajWDetalach("PocztexKurier48Pobraniowa_KolejnaPaczka"), ToolTip("Koszt transportu przesyłki PocztexKurier48 - pobranie, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.ALLEGRO.NEXT_PACKAGE.cost")]
		public decimal PocztexKurier48Pobraniowa_KolejnaPaczka
		{
			get
			{
				return fPocztexKurier48Pobraniowa_KolejnaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PocztexKurier48Pobraniowa_KolejnaPaczka), ref fPocztexKurier48Pobraniowa_KolejnaPaczka, value);
			}
		}
		[XmlLayout("B05", 1)]
		[DisplayName("PocztexKurier48Pobraniowa_IloscSztuk"), TextEditWyszukajWLayoucieAttribute("PocztexKurier48Pobraniowa_IloscSztuk"), TextEditWyszukajWDetalach("PocztexKurier48Pobraniowa_IloscSztuk"), ToolTip("Maksymalna ilość sztuk towaru, który możne zmieścić się w jednej paczce PocztexKurier48 - pobranie.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.ALLEGRO.number_of_packages_available")]
		public int PocztexKurier48Pobraniowa_IloscSztuk
		{
			get
			{
				return fPocztexKurier48Pobraniowa_IloscSztuk;
			}
			set
			{
				SetPropertyValue(nameof(PocztexKurier48Pobraniowa_IloscSztuk), ref fPocztexKurier48Pobraniowa_IloscSztuk, value);
			}
		}
		/// <summary>
		/// InPost properties, including the prepaid ones, use the C layout codes with group index
		/// 2, matching the third group added in Generuj_Widok.
		/// </summary>
		[XmlLayout("C00", 2)]
		[DisplayName("PaczkomatyInpost_PierwszaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PaczkomatyInpost_PierwszaPaczka"), CurrencyEditWyszukajWDetalach("PaczkomatyInpost_PierwszaPaczka"), ToolTip("Koszt transportu przesyłki PaczkomatyInpost, jeżeli przesyłka składa się z jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "standard.options.INPOST.PIERWSZA_PACZKA.cost")]
		public decimal PaczkomatyInpost_PierwszaPaczka
		{
			get
			{
				return fPaczkomatyInpost_PierwszaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatyInpost_PierwszaPaczka), ref fPaczkomatyInpost_PierwszaPaczka, value);
			}
		}
		[XmlLayout("C01", 2)]
		[DisplayName("PaczkomatyInpost_KolejnaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PaczkomatyInpost_KolejnaPaczka"), CurrencyEditWyszukajWDetalach("PaczkomatyInpost_KolejnaPaczka"), ToolTip("Koszt transportu przesyłki PaczkomatyInpost, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "standard.options.INPOST.KOLEJNA_PACZKA.cost")]
		public decimal PaczkomatyInpost_KolejnaPaczka
		{
			get
			{
				return fPaczkomatyInpost_KolejnaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatyInpost_KolejnaPaczka), ref fPaczkomatyInpost_KolejnaPaczka, value);
			}
		}
		[XmlLayout("C02", 2)]
		[DisplayName("PaczkomatyInpost_IloscSztuk"), TextEditWyszukajWLayoucieAttribute("PaczkomatyInpost_IloscSztuk"), TextEditWyszukajWDetalach("PaczkomatyInpost_IloscSztuk"), ToolTip("Maksymalna ilość sztuk towaru, który możne zmieścić się w jednej paczce PaczkomatyInpost")]
		[XmlMapowanieAllegro("experimental", "standard.options.INPOST.number_of_packages_available")]
		public int PaczkomatyInpost_IloscSztuk
		{
			get
			{
				return fPaczkomatyInpost_IloscSztuk;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatyInpost_IloscSztuk), ref fPaczkomatyInpost_IloscSztuk, value);
			}
		}
		[XmlLayout("C03", 2)]
		[DisplayName("PaczkomatInPostPobranie_PierwszaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PaczkomatInPostPobranie_PierwszaPaczka"), CurrencyEditWyszukajWDetalach("PaczkomatInPostPobranie_PierwszaPaczka"), ToolTip("Koszt transportu przesyłki - pobranie, jeżeli przesyłka składa się z jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.INPOST.FIRST_PACKAGE.cost")]
		public decimal PaczkomatInPostPobranie_PierwszaPaczka
		{
			get
			{
				return fPaczkomatInPostPobranie_PierwszaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatInPostPobranie_PierwszaPaczka), ref fPaczkomatInPostPobranie_PierwszaPaczka, value);
			}
		}
		[XmlLayout("C04", 2)]
		[DisplayName("PaczkomatInPostPobranie_KolejnaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PaczkomatInPostPobranie_KolejnaPaczka"), CurrencyEditWyszukajWDetalach("PaczkomatInPostPobranie_KolejnaPaczka"), ToolTip("Koszt transportu przesyłki - pobranie, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.INPOST.NEXT_PACKAGE.cost")]
		public decimal PaczkomatInPostPobranie_KolejnaPaczka
		{
			get
			{
				return fPaczkomatInPostPobranie_KolejnaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatInPostPobranie_KolejnaPaczka), ref fPaczkomatInPostPobranie_KolejnaPaczka, value);
			}
		}
		[XmlLayout("C05", 2)]
		[DisplayName("PaczkomatInPostPobranie_IloscSztuk"), TextEditWyszukajWLayoucieAttribute("PaczkomatInPostPobranie_IloscSztuk"), TextEditWyszukajWDetalach("PaczkomatInPostPobranie_IloscSztuk"), ToolTip("Maksymalna ilość sztuk towaru, który możne zmieścić się w jednej paczce PaczkomatInPost - pobranie.")]
		[XmlMapowanieAllegro("experimental", "cashOnDelivery.options.INPOST.number_of_packages_available")]
		public int PaczkomatInPostPobranie_IloscSztuk
		{
			get
			{
				return fPaczkomatInPostPobranie_IloscSztuk;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatInPostPobranie_IloscSztuk), ref fPaczkomatInPostPobranie_IloscSztuk, value);
			}
		}

		[XmlLayout("C06", 2)]
		[DisplayName("PaczkomatyInpost_PierwszaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PaczkomatyInpost_Przedplata_PierwszaPaczka"), CurrencyEditWyszukajWDetalach("PaczkomatyInpost_Przedplata_PierwszaPaczka"), ToolTip("Koszt transportu przesyłki PaczkomatyInpost, jeżeli przesyłka składa się z jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "prepaid.options.INPOST.FIRST_PACKAGE.cost")]
		public decimal PaczkomatyInpost_Przedplata_PierwszaPaczka
		{
			get
			{
				return fPaczkomatyInpost_Przedplata_PierwszaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatyInpost_Przedplata_PierwszaPaczka), ref fPaczkomatyInpost_Przedplata_PierwszaPaczka, value);
			}
		}

		[XmlLayout("C07", 2)]
		[DisplayName("PaczkomatyInpost_KolejnaPaczka"), CurrencyEditWyszukajWLayoucieAttribute("PaczkomatyInpost_Przedplata_KolejnaPaczka"), CurrencyEditWyszukajWDetalach("PaczkomatyInpost_Przedplata_KolejnaPaczka"), ToolTip("Koszt transportu przesyłki PaczkomatyInpost, jeżeli przesyłka składa się z więcej niż jednej paczki.")]
		[XmlMapowanieAllegro("experimental", "prepaid.options.INPOST.NEXT_PACKAGE.cost")]
		public decimal PaczkomatyInpost_Przedplata_KolejnaPaczka
		{
			get
			{
				return fPaczkomatyInpost_Przedplata_KolejnaPaczka;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatyInpost_Przedplata_KolejnaPaczka), ref fPaczkomatyInpost_Przedplata_KolejnaPaczka, value);
			}
		}

		[XmlLayout("C08", 2)]
		[DisplayName("PaczkomatyInpost_IloscSztuk"), TextEditWyszukajWLayoucieAttribute("PaczkomatyInpost_Przedplata_IloscSztuk"), TextEditWyszukajWDetalach("PaczkomatyInpost_Przedplata_IloscSztuk"), ToolTip("Maksymalna ilość sztuk towaru, który możne zmieścić się w jednej paczce PaczkomatyInpost")]
		[XmlMapowanieAllegro("experimental", "prepaid.options.INPOST.number_of_packages_available")]
		public int PaczkomatyInpost_Przedplata_IloscSztuk
		{
			get
			{

				return fPaczkomatyInpost_Przedplata_IloscSztuk;
			}
			set
			{
				SetPropertyValue(nameof(PaczkomatyInpost_Przedplata_IloscSztuk), ref fPaczkomatyInpost_Przedplata_IloscSztuk, value);
			}
		}
		/// <summary>
		/// Supplies the display text when the object is shown as a list or combo item; returns null
		/// when Nazwa is unset.
		/// </summary>
		public override string ToString()
		{
			return Nazwa;
		}
		/// <summary>
		/// Returns a collection of every persisted KosztWysylki in the session, with no filter or
		/// sort; XPCollection loads its rows lazily on first access.
		/// </summary>
		public static XPCollection<KosztWysylki> GenerujListe(Session Sesja)
		{
			return new XPCollection<KosztWysylki>(Sesja);
		}
		/// <summary>
		/// Returns a set flagged as default, or null when none is flagged.
		/// </summary>
		public static KosztWysylki ZnajdzDomyslny(Session Sesja)
		{
			// Filters on Domyslny == true; the sort uses that same property, so every match has
			// the same sort key and the sort decides nothing among several defaults.
			XPCollection<KosztWysylki> Lista = new XPCollection<KosztWysylki>(Sesja, new BinaryOperator("Domyslny", true), new SortingCollection(new SortProperty("Domyslny", DevExpress.Xpo.DB.SortingDirection.Descending)));
			// Count forces the collection to load; when it is 0 the result is null, so callers
			// must handle a missing default.
			return Lista != null ? (Lista.Count > 0 ? Lista[0] : null) : null;
		}
		/// <summary>
		/// Applies the shared look to a layout group: caption from NazwaGrupy, a visible expand
		/// button, vertical item flow, Opis as the customization-form text, and visibility set to
		/// Always.
		/// </summary>
		public static void Generuj_Grupe(LayoutControlGroup Layout, string NazwaGrupy, string Opis)
		{
			Layout.Text = NazwaGrupy;
			Layout.ExpandButtonVisible = true;
			Layout.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Normal;
			Layout.ItemLocationMode = DevExpress.XtraLayout.Utils.ItemLocationModeType.Default;
			Layout.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Vertical;
			Layout.OptionsTableLayoutGroup.Orientation = DevExpress.Utils.Layout.TableGroupOrientation.TopToBottom;
			Layout.CustomizationFormText = Opis;
			Layout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		}

		/// <summary>
		/// Builds a new Root group holding three empty child groups (courier, Pocztex Kurier48,
		/// InPost) in that order and appends it to the group passed in; calling it twice adds a
		/// second Root.
		/// </summary>
		public static void Generuj_Widok(DevExpress.XtraLayout.LayoutControlGroup Layout)
		{
            // A fresh group is created rather than reusing Layout, so the caller's existing items
            // stay untouched and Root becomes a single child of it.
            DevExpress.XtraLayout.LayoutControlGroup Root = new DevExpress.XtraLayout.LayoutControlGroup();
            Generuj_Grupe(Root, "Root", "Root");
			
			LayoutControlGroup Grupa_PrzesylkaKurierska = new LayoutControlGroup();
			Generuj_Grupe(Grupa_PrzesylkaKurierska, "Przesyłka kurierska", "Przesyłka kurierska");
			Root.AddItem(Grupa_PrzesylkaKurierska);
			
			LayoutControlGroup Grupa_PocztexKurier48 = new LayoutControlGroup();
			Generuj_Grupe(Grupa_PocztexKurier48, "PocztexKurier48", "PocztexKurier48");
			Root.AddItem(Grupa_PocztexKurier48);
			
			LayoutControlGroup Grupa_Inpost = new LayoutControlGroup();
			Generuj_Grupe(Grupa_Inpost, "Inpost", "Inpost");
			Root.AddItem(Grupa_Inpost);

            // Add the created layout group to the given group.
            Layout.AddItem(Root);
		}

		/// <summary>
		/// Takes a form and a set of costs but has an empty body, so calling it has no effect.
		/// </summary>
		public static void PrzypiszKoszty(DevExpress.XtraEditors.XtraForm Okno, KosztWysylki xModel)
		{
        }

		/// <summary>
		/// Selects in the combo box the item whose Id equals xModel.Id, falling back to the first
		/// index. For example, with items of Id 3 and 7, xModel.Id 7 gives index 1 and Id 9 gives
		/// index 0.
		/// </summary>
		public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, KosztWysylki xModel)
		{
			// Default index when no item matches or the list is empty; xModel is read only inside
			// the loop, so an empty list never touches it.
			int xIndex = 0;
			if (Lista.Properties.Items.Count >= 1)
			{
				for (int i = 0; i < Lista.Properties.Items.Count; i++)
				{
					// Items that are not KosztWysylki yield a null Id through ?., and null never
					// equals an int, so they are skipped; break keeps the first match when Ids
					// repeat.
					if ((Lista.Properties.Items[i] as KosztWysylki)?.Id == xModel.Id)
					{
						xIndex = i;
						break;
					}
				}
			}
			// Assigned even with no match, so a missing model silently selects the first item
			// instead of clearing the selection.
			Lista.SelectedIndex = xIndex;
		}

		
	}


}
