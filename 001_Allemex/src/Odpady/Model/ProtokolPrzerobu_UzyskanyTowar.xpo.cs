/*
 * Stores one obtained-goods row of a processing protocol through DevExpress XPO. Each setter goes
 * through SetPropertyValue, which lets XPO track the change for saving and raise property-changed
 * notifications. Dokument is one end of a named association with ProtokolPrzerobu, so that
 * document's collection of these rows and this reference stay in step. Most quantities come in
 * pairs: the row's own figure and a _Klient figure for the customer's version. Optimistic locking
 * makes XPO check a lock field on save, so a concurrent edit of the same row is detected.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Drawing;
using DevExpress.Data.Filtering;
using System.Runtime.CompilerServices;
using DevExpress.XtraScheduler;
namespace Allemex.Odpady.Model
{
	///<summary>
	/// Klasy XPO (każda z nich musi zostać zadeklarowana także w Session)
	///</summary>
	[OptimisticLocking(true)]
	public class ProtokolPrzerobu_UzyskanyTowar : XPLiteObject
	{
		int fId;
		/// <summary>
		/// The key is generated automatically, so code should not assign Id itself.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get => fId;
			set => SetPropertyValue(nameof(Id), ref fId, value);
		}
		ProtokolPrzerobu fDokument;
		/// <summary>
		/// The association name must match, character for character, the one on ProtokolPrzerobu's
		/// collection, or XPO cannot pair the two ends.
		/// </summary>
		[DisplayName(@"Dokument")]
		[Association(@"ProtokolPrzerobu-ProtokolPrzerobu_UzyskanyTowar")]
		public ProtokolPrzerobu Dokument
		{
			get => fDokument;
			set => SetPropertyValue(nameof(Dokument), ref fDokument, value);
		}
		string fNazwa;
		/// <summary>
		/// Size sets the column length to 255 characters; longer names will not fit the column.
		/// </summary>
		[DisplayName(@"Nazwa")]
		[Size(255)]
		public string Nazwa
		{
			get => fNazwa;
			set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
		}
		/// <summary>
		/// The enum is stored by its underlying number, so reordering or renumbering its members
		/// changes what saved rows mean.
		/// </summary>
		Allemex.Odpady.ViewModel.ProtokolPrzerobu_TypPozycji fTyp;
		[DisplayName(@"Typ")]
		public Allemex.Odpady.ViewModel.ProtokolPrzerobu_TypPozycji Typ
		{
			get => fTyp;
			set => SetPropertyValue(nameof(Typ), ref fTyp, value);
		}
		decimal fIlosc;
		[DisplayName(@"Ilosc")]
		public decimal Ilosc
		{
			get => fIlosc;
			set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value);
		}
		decimal fDeklarowanaZawartosc;
		[DisplayName(@"DeklarowanaZawartosc")]
		public decimal DeklarowanaZawartosc
		{
			get => fDeklarowanaZawartosc;
			set => SetPropertyValue(nameof(DeklarowanaZawartosc), ref fDeklarowanaZawartosc, value);
		}
		/// <summary>
		/// The _Klient columns hold the customer's figures next to the row's own, and both are
		/// persisted independently.
		/// </summary>
		decimal fIlosc_Klient;
		[DisplayName(@"Ilosc_Klient")]
		public decimal Ilosc_Klient
		{
			get => fIlosc_Klient;
			set => SetPropertyValue(nameof(Ilosc_Klient), ref fIlosc_Klient, value);
		}
		decimal fIloscWDostawie;
		[DisplayName(@"IloscWDostawie")]
		public decimal IloscWDostawie
		{
			get => fIloscWDostawie;
			set => SetPropertyValue(nameof(IloscWDostawie), ref fIloscWDostawie, value);
		}
		decimal fIloscWDostawie_Klient;
		[DisplayName(@"IloscWDostawie_Klient")]
		public decimal IloscWDostawie_Klient
		{
			get => fIloscWDostawie_Klient;
			set => SetPropertyValue(nameof(IloscWDostawie_Klient), ref fIloscWDostawie_Klient, value);
		}
		decimal fCzystyTowar;
		[DisplayName(@"CzystyTowar")]
		public decimal CzystyTowar
		{
			get => fCzystyTowar;
			set => SetPropertyValue(nameof(CzystyTowar), ref fCzystyTowar, value);
		}
		decimal fCzystyTowar_Klient;
		[DisplayName(@"CzystyTowar_Klient")]
		public decimal CzystyTowar_Klient
		{
			get => fCzystyTowar_Klient;
			set => SetPropertyValue(nameof(CzystyTowar_Klient), ref fCzystyTowar_Klient, value);
		}
		string fUUID;
		[DisplayName(@"UUID")]
		[Size(255)]
		public string UUID
		{
			get => fUUID;
			set => SetPropertyValue(nameof(UUID), ref fUUID, value);
		}
		/// <summary>
		/// Used to create rows bound to a given session or unit of work, the usual way to add them
		/// to a protocol.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProtokolPrzerobu_UzyskanyTowar(Session session) : base(session) { }
		/// <summary>
		/// Without an argument the object is bound to XPO's default session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProtokolPrzerobu_UzyskanyTowar() : base() { }
		/// <summary>
		/// XPO calls this only for newly created objects, not for rows loaded from the database, so
		/// defaults belong here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { base.AfterConstruction(); }
		/// <summary>
		/// Copper quantity of the delivery that this obtained good accounts for.
		/// </summary>
		decimal fIloscWDostawie_Cu;
		[DisplayName(@"IloscWDostawie_Cu")]
		public decimal IloscWDostawie_Cu
		{
			get => fIloscWDostawie_Cu;
			set => SetPropertyValue(nameof(IloscWDostawie_Cu), ref fIloscWDostawie_Cu, value);
		}
		/// <summary>
		/// Position of the item in its collection, renumbered from 0 when the protocol window saves.
		/// </summary>
		int fLp;
		[DisplayName(@"Lp")]
		public int Lp
		{
			get => fLp;
			set => SetPropertyValue(nameof(Lp), ref fLp, value);
		}
		/// <summary>
		/// Second clean-goods quantity; copied to Czystytowar2_Klient like the other customer columns.
		/// </summary>
		decimal fczystytowar2;
		[DisplayName(@"czystytowar2")]
		public decimal czystytowar2
		{
			get => fczystytowar2;
			set => SetPropertyValue(nameof(czystytowar2), ref fczystytowar2, value);
		}
		/// <summary>
		/// Property names become column names, so the differing case of czystytowar2 and
		/// Czystytowar2_Klient must stay as it is.
		/// </summary>
		decimal fCzystytowar2_Klient;
		[DisplayName(@"Czystytowar2_Klient")]
		public decimal Czystytowar2_Klient
		{
			get => fCzystytowar2_Klient;
			set => SetPropertyValue(nameof(Czystytowar2_Klient), ref fCzystytowar2_Klient, value);
		}
		/// <summary>
		/// Estimated value of the obtained goods, and the customer's figure for it.
		/// </summary>
		decimal fSzacunkowaWartosc;
		[DisplayName(@"SzacunkowaWartosc")]
		public decimal SzacunkowaWartosc
		{
			get => fSzacunkowaWartosc;
			set => SetPropertyValue(nameof(SzacunkowaWartosc), ref fSzacunkowaWartosc, value);
		}
		decimal fSzacunkowaWartosc_Klient;
		[DisplayName(@"SzacunkowaWartosc_Klient")]
		public decimal SzacunkowaWartosc_Klient
		{
			get => fSzacunkowaWartosc_Klient;
			set => SetPropertyValue(nameof(SzacunkowaWartosc_Klient), ref fSzacunkowaWartosc_Klient, value);
		}
	}
}
