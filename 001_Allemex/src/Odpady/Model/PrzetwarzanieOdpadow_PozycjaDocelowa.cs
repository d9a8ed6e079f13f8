/*
 * Defines one output line of a waste-processing document as an XPO persistent object: the product
 * and waste codes, price, quantity, value and percentage share, metal contents, BDO status, and
 * references to the parent document, the source line, the warehouse and the record cards. Every
 * stored property writes its backing field through SetPropertyValue, which raises change
 * notification and marks the object modified so its session writes the new value on commit. The
 * non-persistent Nowa flag is raised in AfterConstruction, and Oid mirrors the database-generated
 * Id.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Runtime.CompilerServices;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace Allemex.Odpady.Model {
	/// <summary>
	/// XPLiteObject has optimistic locking switched off by default, so this attribute turns it back
	/// on: XPO keeps a lock column and refuses to save the row if another session changed it since
	/// this one loaded it.
	/// </summary>
	[OptimisticLocking(true)]
	public class PrzetwarzanieOdpadow_PozycjaDocelowa : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt {
		int fId;
		/// <summary>
		/// Key(true) lets XPO and the database generate the value on first save, so a line created
		/// in code reads 0 here until its session commits.
		/// </summary>
		[Key(true)]
		public int Id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		string fUUID;
		/// <summary>
		/// The column is limited to 40 characters; the same limit applies to BDO_UUID.
		/// </summary>
		[Size(40)]
		[DevExpress.Xpo.DisplayName(@"UUID")]
		public string UUID {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fUUID; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		PrzetwarzanieOdpadow fDokument;
		/// <summary>
		/// XPO pairs this reference with the collection on PrzetwarzanieOdpadow by this association
		/// name, so both sides must use the same string; assigning Dokument is what puts the line
		/// into that document's collection.
		/// </summary>
		[Association(@"PrzetwarzanieOdpadow-PrzetwarzanieOdpadow_PozycjaDocelowa")]
		[DevExpress.Xpo.DisplayName(@"Dokument")]
		public PrzetwarzanieOdpadow Dokument {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fDokument; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<PrzetwarzanieOdpadow>(nameof(Dokument), ref fDokument, value); }
		}
		string fKodTowaru;
		[Size(255)]
		[DevExpress.Xpo.DisplayName(@"Kod towaru")]
		public string KodTowaru {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fKodTowaru; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(KodTowaru), ref fKodTowaru, value); }
		}
		string fNazwaTowaru;
		[Size(255)]
		[DevExpress.Xpo.DisplayName(@"Nazwa towaru")]
		public string NazwaTowaru {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fNazwaTowaru; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
		}
		string fGrupaTowaru;
		[Size(255)]
		[DevExpress.Xpo.DisplayName(@"Grupa towaru")]
		public string GrupaTowaru {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fGrupaTowaru; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(GrupaTowaru), ref fGrupaTowaru, value); }
		}
		string fKodOdpadu;
		[DevExpress.Xpo.DisplayName(@"Kod odpadu")]
		[Size(255)]
		public string KodOdpadu {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fKodOdpadu; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); }
		}
		string fRodzajOdpadu;
		[DevExpress.Xpo.DisplayName(@"Rodzaj odpadu")]
		[Size(SizeAttribute.Unlimited)]
		public string RodzajOdpadu {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fRodzajOdpadu; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
		}
		/// <summary>
		/// CenaNetto, Ilosc and WartoscNetto are stored independently; nothing in this class
		/// computes WartoscNetto from price times quantity, so callers must keep them consistent.
		/// </summary>
		decimal fCenaNetto;
		[DevExpress.Xpo.DisplayName(@"Cena netto")]
		public decimal CenaNetto {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fCenaNetto; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(CenaNetto), ref fCenaNetto, value); }
		}
		decimal fIlosc;
		[DevExpress.Xpo.DisplayName(@"Ilość")]
		public decimal Ilosc {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fIlosc; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(Ilosc), ref fIlosc, value); }
		}
		string fJednostka;
		[DevExpress.Xpo.DisplayName(@"JM")]
		[Size(20)]
		public string Jednostka {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fJednostka; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
		}
		decimal fWartoscNetto;
		[DevExpress.Xpo.DisplayName(@"Wartość netto")]
		public decimal WartoscNetto {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fWartoscNetto; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(WartoscNetto), ref fWartoscNetto, value); }
		}
		/// <summary>
		/// A plain decimal with no range check here, so values outside 0–100 are stored as given.
		/// </summary>
		decimal fUdzialProcentowy;
		[DevExpress.Xpo.DisplayName(@"Udział procentowy")]
		public decimal UdzialProcentowy {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fUdzialProcentowy; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(UdzialProcentowy), ref fUdzialProcentowy, value); }
		}
		string fProces;
		[DevExpress.Xpo.DisplayName(@"Proces")]
		[Size(255)]
		public string Proces {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fProces; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(Proces), ref fProces, value); }
		}
		/// <summary>
		/// Stored as a raw int; the class does no mapping to named processing methods and no
		/// validation.
		/// </summary>
		int fTypPrzetwarzania;
		[DevExpress.Xpo.DisplayName(@"Metoda przetwarzania")]
		public int TypPrzetwarzania {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fTypPrzetwarzania; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<int>(nameof(TypPrzetwarzania), ref fTypPrzetwarzania, value); }
		}
		/// <summary>
		/// A reference to another persistent class is stored as a foreign key to that object's key,
		/// and loading the line brings the referenced card with it.
		/// </summary>
		xKEO fKEO;
		[DevExpress.Xpo.DisplayName(@"Karta ewidencji")]
		public xKEO KEO {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fKEO; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<xKEO>(nameof(KEO), ref fKEO, value); }
		}
		KEZSEiE fKEZSEiE;
		/// <summary>
		/// With no DisplayName attribute, the UI falls back to the property name as the caption.
		/// </summary>
		public KEZSEiE KEZSEiE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fKEZSEiE; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref fKEZSEiE, value); }
		}
		/// <summary>
		/// The six metal contents are independent percentages; nothing here checks that they add up
		/// to 100 or fewer.
		/// </summary>
		decimal fZawartosc_CU;
		[DevExpress.Xpo.DisplayName(@"Zawartość CU [%]")]
		public decimal Zawartosc_CU {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fZawartosc_CU; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(Zawartosc_CU), ref fZawartosc_CU, value); }
		}
		decimal fZawartosc_AL;
		[DevExpress.Xpo.DisplayName(@"Zawartość AL [%]")]
		public decimal Zawartosc_AL {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fZawartosc_AL; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(Zawartosc_AL), ref fZawartosc_AL, value); }
		}
		decimal fZawartosc_FE;
		[DevExpress.Xpo.DisplayName(@"Zawartość FE [%]")]
		public decimal Zawartosc_FE {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fZawartosc_FE; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(Zawartosc_FE), ref fZawartosc_FE, value); }
		}
		decimal fZawartosc_ZN;
		[DevExpress.Xpo.DisplayName(@"Zawartość ZN [%]")]
		public decimal Zawartosc_ZN {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fZawartosc_ZN; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(Zawartosc_ZN), ref fZawartosc_ZN, value); }
		}
		decimal fZawartosc_PB;
		[DevExpress.Xpo.DisplayName(@"Zawartość PB [%]")]
		public decimal Zawartosc_PB {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fZawartosc_PB; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(Zawartosc_PB), ref fZawartosc_PB, value); }
		}
		decimal fZawartosc_SN;
		[DevExpress.Xpo.DisplayName(@"Zawartość SN [%]")]
		public decimal Zawartosc_SN {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fZawartosc_SN; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(Zawartosc_SN), ref fZawartosc_SN, value); }
		}
		string fBDO_UUID;
		[Size(40)]
		[DevExpress.Xpo.DisplayName(@"BDO_UUID")]
		public string BDO_UUID {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fBDO_UUID; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(BDO_UUID), ref fBDO_UUID, value); }
		}
		Magazyn fMagazyn;
		[DevExpress.Xpo.DisplayName(@"Magazyn")]
		public Magazyn Magazyn {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fMagazyn; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value); }
		}
		/// <summary>
		/// Unlike Dokument, this reference has no Association, so the source line keeps no
		/// collection of the output lines that point to it.
		/// </summary>
		PrzetwarzanieOdpadow_PozycjaZrodlowa fPozycjaZrodlowa;
		[DevExpress.Xpo.DisplayName(@"Pozycja źródłowa")]
		public PrzetwarzanieOdpadow_PozycjaZrodlowa PozycjaZrodlowa {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fPozycjaZrodlowa; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<PrzetwarzanieOdpadow_PozycjaZrodlowa>(nameof(PozycjaZrodlowa), ref fPozycjaZrodlowa, value); }
		}
		/// <summary>
		/// Kept separately from Ilosc and Jednostka; the class does no unit conversion between
		/// them.
		/// </summary>
		decimal fIloscKg;
		[DevExpress.Xpo.DisplayName(@"Ilość [kg]")]
		public decimal IloscKg {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fIloscKg; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<decimal>(nameof(IloscKg), ref fIloscKg, value); }
		}
		/// <summary>The weighing the line's mass is posted from (Wazenie.Id), and the line's BDO status and remark.</summary>
		int fIdWagi;
		[DevExpress.Xpo.DisplayName(@"Ważenie")]
		public int IdWagi {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fIdWagi; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<int>(nameof(IdWagi), ref fIdWagi, value); }
		}
		string fStatusBDO;
		[Size(255)]
		[DevExpress.Xpo.DisplayName(@"Status BDO")]
		public string StatusBDO {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fStatusBDO; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(StatusBDO), ref fStatusBDO, value); }
		}
		string fKodUwagi;
		[Size(255)]
		[DevExpress.Xpo.DisplayName(@"Kod uwagi")]
		public string KodUwagi {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fKodUwagi; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(KodUwagi), ref fKodUwagi, value); }
		}
		string fKategoriaUwagi;
		[Size(255)]
		[DevExpress.Xpo.DisplayName(@"Kategoria uwagi")]
		public string KategoriaUwagi {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return fKategoriaUwagi; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { SetPropertyValue<string>(nameof(KategoriaUwagi), ref fKategoriaUwagi, value); }
		}
		/// <summary>
		/// Not stored in the database; true for a line created here, false for a loaded one, until
		/// set.
		/// </summary>
		[NonPersistent]
		public bool Nowa {
		    // The setter still goes through SetPropertyValue, so bound editors get a change
		    // notification, but nothing is written to the database because the property is
		    // non-persistent.
		    [MethodImpl(MethodImplOptions.NoInlining)] get { return fNowa; }
		    [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Nowa), ref fNowa, value); }
		}
		private bool fNowa;
        // Read by the processing window (GUI/PrzetwarzanieOdpadow_Okno): the line's kind, batch and reclassification.
        PrzetwarzanieOdpadow_Rodzaj fRodzaj;
        [DevExpress.Xpo.DisplayName("Rodzaj")]
        public PrzetwarzanieOdpadow_Rodzaj Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<PrzetwarzanieOdpadow_Rodzaj>(nameof(Rodzaj), ref fRodzaj, value); }
        }
        /// <summary>
        /// With no Size attribute, XPO maps this string to its default column length of 100, which
        /// also applies to the two string properties that follow.
        /// </summary>
        string fOutputId;
        [DevExpress.Xpo.DisplayName("Partia")]
        public string OutputId
        {
            get { return fOutputId; }
            set { SetPropertyValue<string>(nameof(OutputId), ref fOutputId, value); }
        }
        string fReklasyfikacjaOdpadu_Dokument;
        [DevExpress.Xpo.DisplayName("Dokument reklasyfikacji")]
        public string ReklasyfikacjaOdpadu_Dokument
        {
            get { return fReklasyfikacjaOdpadu_Dokument; }
            set { SetPropertyValue<string>(nameof(ReklasyfikacjaOdpadu_Dokument), ref fReklasyfikacjaOdpadu_Dokument, value); }
        }
        string fZsotaKlasyfikacja;
        [DevExpress.Xpo.DisplayName("Klasyfikacja")]
        public string ZsotaKlasyfikacja
        {
            get { return fZsotaKlasyfikacja; }
            set { SetPropertyValue<string>(nameof(ZsotaKlasyfikacja), ref fZsotaKlasyfikacja, value); }
        }
        /// <summary>
        /// Non-persistent, so no second column is created; it just returns Id and is therefore 0
        /// for a line that has not been saved yet.
        /// </summary>
        [NonPersistent]
        public int Oid => Id;

		/// <summary>
		/// The constructor to use when creating lines in code, so the object belongs to the same
		/// session or unit of work as its document and is saved with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrzetwarzanieOdpadow_PozycjaDocelowa(Session session)
			: base(session)
		{
		}
		/// <summary>
		/// Without a session argument XPO attaches the object to its default session, which may
		/// differ from the session holding the parent document.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PrzetwarzanieOdpadow_PozycjaDocelowa() : base() { }
		/// <summary>
		/// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
		/// the database; the field is set directly, bypassing SetPropertyValue, so creating a line
		/// raises no change event for Nowa.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { base.AfterConstruction(); fNowa = true; }
	}
}
