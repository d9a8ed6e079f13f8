/*
 * Stores one row of exported waste in section II of a waste report as an XPO object. Each row
 * belongs to one BDO_Sprawozdanie_Odpady through a named association. It holds the waste code
 * fields, the destination country, independent stream and activity flags, and a mass. Every setter
 * goes through SetPropertyValue, so XPO sees each change and saves it. StrumienOdpadow and the two
 * explicit interface members only build text or a list from the stored fields and are never
 * written to the database. Odpady returns the row itself, so a caller can read this row the same
 * way as sections that hold several rows.
 */
#pragma warning disable 1591

namespace Allemex.Dodatki.BDO.Model {
	using Allemex.Dodatki;
	using Allemex.Dodatki.Model;
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	
	
	/// <summary>
	/// Optimistic locking makes XPO compare a version field on save, so a row changed by another
	/// session since it was loaded fails to save instead of being overwritten.
	/// </summary>
	[OptimisticLocking(true)]
	public class BDO_Sprawozdanie_Odpady_Dzial_II_Eksport : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt, BDO_Sprawozdanie_Odpady_Dzial_II {
		/// <summary>
		/// XPO uses this constructor when it loads or creates the object in a given session; new
		/// rows in code should pass the session that will save them.
		/// </summary>
		public BDO_Sprawozdanie_Odpady_Dzial_II_Eksport(Session session) : base(session) { }
		public BDO_Sprawozdanie_Odpady_Dzial_II_Eksport() { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		int fId;
		/// <summary>
		/// Key(true) lets the database generate Id, so a new row has Id 0 until it is first saved.
		/// </summary>
		[Key(true)]
		public int Id {
			get {
				return fId;
			}
			set {
				SetPropertyValue("Id", ref fId, value);
			}
		}
		string fUUID;
		/// <summary>
		/// Size(40) caps the column at 40 characters; longer values are rejected or cut by the
		/// database, depending on the provider.
		/// </summary>
		[Size(40)]
		[DisplayName("UUID")]
		public string UUID {
			get {
				return fUUID;
			}
			set {
				SetPropertyValue("UUID", ref fUUID, value);
			}
		}
		BDO_Sprawozdanie_Odpady fSprawozdanie;
		/// <summary>
		/// XPO pairs this reference with the collection on BDO_Sprawozdanie_Odpady by the
		/// association name, so both sides must use exactly this string.
		/// </summary>
		[Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_II_Eksport")]
		[DisplayName("Sprawozdanie")]
		public BDO_Sprawozdanie_Odpady Sprawozdanie {
			get {
				return fSprawozdanie;
			}
			set {
				SetPropertyValue("Sprawozdanie", ref fSprawozdanie, value);
			}
		}
		/// <summary>
		/// Computed on every read and never stored, so it cannot be used in database-side filters
		/// or sorting.
		/// </summary>
		[NonPersistent]
		public string StrumienOdpadow {
			get {
				// String concatenation treats a null KodOdpadu_Rodzaj as empty, so for example
				// "abc" with KodEx true gives "abc*", and null with KodEx false gives "".
				return this.KodOdpadu_Rodzaj + (this.KodEx ? "*" : "");
			}
		}
		string fKrajDocelowy;
		[Size(255)]
		[DisplayName("KrajDocelowy")]
		public string KrajDocelowy {
			get {
				return fKrajDocelowy;
			}
			set {
				SetPropertyValue("KrajDocelowy", ref fKrajDocelowy, value);
			}
		}
		string fKodOdpadu_Zagranica;
		[Size(255)]
		[DisplayName("KodOdpadu_Zagranica")]
		public string KodOdpadu_Zagranica {
			get {
				return fKodOdpadu_Zagranica;
			}
			set {
				SetPropertyValue("KodOdpadu_Zagranica", ref fKodOdpadu_Zagranica, value);
			}
		}
		/// <summary>
		/// This is a plain int without a reference, so an unset row reads 0.
		/// </summary>
		int fKodOdpadu_Identyfikator;
		[DisplayName("KodOdpadu_Identyfikator")]
		public int KodOdpadu_Identyfikator {
			get {
				return fKodOdpadu_Identyfikator;
			}
			set {
				SetPropertyValue("KodOdpadu_Identyfikator", ref fKodOdpadu_Identyfikator, value);
			}
		}
		string fKodOdpadu_Kod;
		[Size(20)]
		[DisplayName("KodOdpadu_Kod")]
		public string KodOdpadu_Kod {
			get {
				return fKodOdpadu_Kod;
			}
			set {
				SetPropertyValue("KodOdpadu_Kod", ref fKodOdpadu_Kod, value);
			}
		}
		string fKodOdpadu_Rodzaj;
		[Size(512)]
		[DisplayName("KodOdpadu_Rodzaj")]
		public string KodOdpadu_Rodzaj {
			get {
				return fKodOdpadu_Rodzaj;
			}
			set {
				SetPropertyValue("KodOdpadu_Rodzaj", ref fKodOdpadu_Rodzaj, value);
			}
		}
		/// <summary>
		/// When this is true, StrumienOdpadow gets a trailing asterisk; nothing else in this class
		/// reads it.
		/// </summary>
		bool fKodEx;
		[DisplayName("KodEx")]
		public bool KodEx {
			get {
				return fKodEx;
			}
			set {
				SetPropertyValue("KodEx", ref fKodEx, value);
			}
		}
		string fKodEx_Opis;
		[Size(512)]
		[DisplayName("KodEx_Opis")]
		public string KodEx_Opis {
			get {
				return fKodEx_Opis;
			}
			set {
				SetPropertyValue("KodEx_Opis", ref fKodEx_Opis, value);
			}
		}
		/// <summary>
		/// This flag and ZmianaNaBezpieczny_RodzajOdpadu are stored separately, and nothing here
		/// clears the text when the flag is turned off.
		/// </summary>
		bool fZmianaNaBezpieczny;
		[DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
		public bool ZmianaNaBezpieczny {
			get {
				return fZmianaNaBezpieczny;
			}
			set {
				SetPropertyValue("ZmianaNaBezpieczny", ref fZmianaNaBezpieczny, value);
			}
		}
		string fZmianaNaBezpieczny_RodzajOdpadu;
		[Size(512)]
		[DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
		public string ZmianaNaBezpieczny_RodzajOdpadu {
			get {
				return fZmianaNaBezpieczny_RodzajOdpadu;
			}
			set {
				SetPropertyValue("ZmianaNaBezpieczny_RodzajOdpadu", ref fZmianaNaBezpieczny_RodzajOdpadu, value);
			}
		}
		/// <summary>
		/// The three stream flags are independent bools, so any mix of them, including none or all,
		/// can be saved.
		/// </summary>
		bool fStrumien_Komunalne_Grupa20;
		[DisplayName("Komunalne (grupa 20)")]
		public bool Strumien_Komunalne_Grupa20 {
			get {
				return fStrumien_Komunalne_Grupa20;
			}
			set {
				SetPropertyValue("Strumien_Komunalne_Grupa20", ref fStrumien_Komunalne_Grupa20, value);
			}
		}
		bool fStrumien_Komunalne_PozaGrupa20;
		[DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
		public bool Strumien_Komunalne_PozaGrupa20 {
			get {
				return fStrumien_Komunalne_PozaGrupa20;
			}
			set {
				SetPropertyValue("Strumien_Komunalne_PozaGrupa20", ref fStrumien_Komunalne_PozaGrupa20, value);
			}
		}
		bool fStrumien_Pozostale;
		[DisplayName("Pozostałe")]
		public bool Strumien_Pozostale {
			get {
				return fStrumien_Pozostale;
			}
			set {
				SetPropertyValue("Strumien_Pozostale", ref fStrumien_Pozostale, value);
			}
		}
		string fProces_Nazwa;
		/// <summary>
		/// Size(10) keeps this column short, so longer process names will not fit.
		/// </summary>
		[Size(10)]
		[DisplayName("Proces_Nazwa")]
		public string Proces_Nazwa {
			get {
				return fProces_Nazwa;
			}
			set {
				SetPropertyValue("Proces_Nazwa", ref fProces_Nazwa, value);
			}
		}
		/// <summary>
		/// The activity flags below are also independent; a sub-flag such as Recykling can be true
		/// while RodzajDzialalnosci_Odzysk is false.
		/// </summary>
		bool fRodzajDzialalnosci_Zbieranie;
		[DisplayName("Zbieranie")]
		public bool RodzajDzialalnosci_Zbieranie {
			get {
				return fRodzajDzialalnosci_Zbieranie;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_Zbieranie", ref fRodzajDzialalnosci_Zbieranie, value);
			}
		}
		bool fRodzajDzialalnosci_Odzysk;
		[DisplayName("RodzajDzialalnosci_Odzysk")]
		public bool RodzajDzialalnosci_Odzysk {
			get {
				return fRodzajDzialalnosci_Odzysk;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_Odzysk", ref fRodzajDzialalnosci_Odzysk, value);
			}
		}
		bool fRodzajDzialalnosci_Odzysk_PonowneUzycie;
		[DisplayName("Przygotowanie do ponownego użycia")]
		public bool RodzajDzialalnosci_Odzysk_PonowneUzycie {
			get {
				return fRodzajDzialalnosci_Odzysk_PonowneUzycie;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_Odzysk_PonowneUzycie", ref fRodzajDzialalnosci_Odzysk_PonowneUzycie, value);
			}
		}
		bool fRodzajDzialalnosci_Recykling;
		[DisplayName("Recykling")]
		public bool RodzajDzialalnosci_Recykling {
			get {
				return fRodzajDzialalnosci_Recykling;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_Recykling", ref fRodzajDzialalnosci_Recykling, value);
			}
		}
		bool fRodzajDzialalnosci_PraceZiemne;
		[DisplayName("Prace ziemne")]
		public bool RodzajDzialalnosci_PraceZiemne {
			get {
				return fRodzajDzialalnosci_PraceZiemne;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_PraceZiemne", ref fRodzajDzialalnosci_PraceZiemne, value);
			}
		}
		bool fRodzajDzialalnosci_PozostalyOdzysk;
		[DisplayName("Pozostałe procesy odzysku")]
		public bool RodzajDzialalnosci_PozostalyOdzysk {
			get {
				return fRodzajDzialalnosci_PozostalyOdzysk;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_PozostalyOdzysk", ref fRodzajDzialalnosci_PozostalyOdzysk, value);
			}
		}
		bool fRodzajDzialalnosci_Unieszkodliwianie;
		[DisplayName("RodzajDzialalnosci_Unieszkodliwianie")]
		public bool RodzajDzialalnosci_Unieszkodliwianie {
			get {
				return fRodzajDzialalnosci_Unieszkodliwianie;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_Unieszkodliwianie", ref fRodzajDzialalnosci_Unieszkodliwianie, value);
			}
		}
		bool fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie;
		[DisplayName("Składowanie")]
		public bool RodzajDzialalnosci_Unieszkodliwianie_Skladowanie {
			get {
				return fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_Unieszkodliwianie_Skladowanie", ref fRodzajDzialalnosci_Unieszkodliwianie_Skladowanie, value);
			}
		}
		bool fRodzajDzialalnosci_PozostaleUnieszkodliwianie;
		[DisplayName("Inny proces unieszkodliwiania")]
		public bool RodzajDzialalnosci_PozostaleUnieszkodliwianie {
			get {
				return fRodzajDzialalnosci_PozostaleUnieszkodliwianie;
			}
			set {
				SetPropertyValue("RodzajDzialalnosci_PozostaleUnieszkodliwianie", ref fRodzajDzialalnosci_PozostaleUnieszkodliwianie, value);
			}
		}
		/// <summary>
		/// The decimal keeps the mass exact; the display name gives the unit as Mg.
		/// </summary>
		decimal fMasaOdpadow;
		[DisplayName("Masa odpadów [Mg]")]
		public decimal MasaOdpadow {
			get {
				return fMasaOdpadow;
			}
			set {
				SetPropertyValue("MasaOdpadow", ref fMasaOdpadow, value);
			}
		}
		/// <summary>
		/// Null parts become empty in the interpolation, and Trim drops the gap that results, so a
		/// null code with "abc" gives "abc", and both null give "".
		/// </summary>
		object BDO_Sprawozdanie_Odpady_Dzial_II.Odpad => $"{KodOdpadu_Kod} {KodOdpadu_Rodzaj}".Trim();
		/// <summary>
		/// Each read builds a new one-item array that holds this row.
		/// </summary>
		System.Collections.IEnumerable BDO_Sprawozdanie_Odpady_Dzial_II.Odpady => new[] { this };
	}
}
#pragma warning restore 1591
