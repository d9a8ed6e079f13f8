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
	public class ProtokolPrzerobu_PozycjaWytworzona : XPLiteObject
	{
		/// <summary>
		/// Key(true) makes the database generate Id on first save, so a new unsaved object still
		/// holds zero here.
		/// </summary>
		int fId;
		[Key(true)]
		public int Id
		{
			get => fId;
			set => SetPropertyValue(nameof(Id), ref fId, value);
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
		/// Setting Dokument adds this row to the owning protocol's collection through the named
		/// association; that name must match the one declared on ProtokolPrzerobu.
		/// </summary>
		ProtokolPrzerobu fDokument;
		[DisplayName(@"Dokument")]
		[Association(@"ProtokolPrzerobu-ProtokolPrzerobu_PozycjaWytworzona")]
		public ProtokolPrzerobu Dokument
		{
			get => fDokument;
			set => SetPropertyValue(nameof(Dokument), ref fDokument, value);
		}
		string fNazwaTowaru;
		[DisplayName(@"NazwaTowaru")]
		[Size(255)]
		public string NazwaTowaru
		{
			get => fNazwaTowaru;
			set => SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value);
		}
		decimal fIlosc;
		[DisplayName(@"Ilosc")]
		public decimal Ilosc
		{
			get => fIlosc;
			set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value);
		}
		/// <summary>
		/// Measured and customer-declared values are stored side by side; every field without the
		/// _Klient suffix has a _Klient counterpart filled independently.
		/// </summary>
		decimal fIloscGranulatu;
		[DisplayName(@"IloscGranulatu")]
		public decimal IloscGranulatu
		{
			get => fIloscGranulatu;
			set => SetPropertyValue(nameof(IloscGranulatu), ref fIloscGranulatu, value);
		}
		/// <summary>
		/// Nothing here ties UdzialProcentowy to Ilosc, so any share is only as consistent as the
		/// code that sets it.
		/// </summary>
		decimal fUdzialProcentowy;
		[DisplayName(@"UdzialProcentowy")]
		public decimal UdzialProcentowy
		{
			get => fUdzialProcentowy;
			set => SetPropertyValue(nameof(UdzialProcentowy), ref fUdzialProcentowy, value);
		}
		decimal fZawartosc;
		[DisplayName(@"Zawartosc")]
		public decimal Zawartosc
		{
			get => fZawartosc;
			set => SetPropertyValue(nameof(Zawartosc), ref fZawartosc, value);
		}
		Allemex.Odpady.ViewModel.ProtokolPrzerobu_TypPozycji fTyp;
		[DisplayName(@"Typ")]
		public Allemex.Odpady.ViewModel.ProtokolPrzerobu_TypPozycji Typ
		{
			get => fTyp;
			set => SetPropertyValue(nameof(Typ), ref fTyp, value);
		}
		/// <summary>
		/// The _Klient fields repeat the measured set as declared by the customer; writing one
		/// never changes its measured pair.
		/// </summary>
		decimal fIlosc_Klient;
		[DisplayName(@"Ilosc_Klient")]
		public decimal Ilosc_Klient
		{
			get => fIlosc_Klient;
			set => SetPropertyValue(nameof(Ilosc_Klient), ref fIlosc_Klient, value);
		}
		decimal fIloscGranulatu_Klient;
		[DisplayName(@"IloscGranulatu_Klient")]
		public decimal IloscGranulatu_Klient
		{
			get => fIloscGranulatu_Klient;
			set => SetPropertyValue(nameof(IloscGranulatu_Klient), ref fIloscGranulatu_Klient, value);
		}
		decimal fUdzialProcentowy_Klient;
		[DisplayName(@"UdzialProcentowy_Klient")]
		public decimal UdzialProcentowy_Klient
		{
			get => fUdzialProcentowy_Klient;
			set => SetPropertyValue(nameof(UdzialProcentowy_Klient), ref fUdzialProcentowy_Klient, value);
		}
		decimal fZawartosc_Klient;
		[DisplayName(@"Zawartosc_Klient")]
		public decimal Zawartosc_Klient
		{
			get => fZawartosc_Klient;
			set => SetPropertyValue(nameof(Zawartosc_Klient), ref fZawartosc_Klient, value);
		}
		decimal fCzystyTowar_Klient;
		[DisplayName(@"CzystyTowar_Klient")]
		public decimal CzystyTowar_Klient
		{
			get => fCzystyTowar_Klient;
			set => SetPropertyValue(nameof(CzystyTowar_Klient), ref fCzystyTowar_Klient, value);
		}
		decimal fCzystyTowar;
		[DisplayName(@"CzystyTowar")]
		public decimal CzystyTowar
		{
			get => fCzystyTowar;
			set => SetPropertyValue(nameof(CzystyTowar), ref fCzystyTowar, value);
		}
		/// <summary>
		/// The session constructor is the one XPO uses when loading or creating objects bound to a
		/// session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProtokolPrzerobu_PozycjaWytworzona(Session session) : base(session) { }
		/// <summary>
		/// The parameterless constructor binds the object to the default session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProtokolPrzerobu_PozycjaWytworzona() : base() { }
		/// <summary>
		/// Runs only for newly created objects, not for ones loaded from the database.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { base.AfterConstruction(); }
		/// <summary>
		/// Metal content of the produced item in percent; Przelicz weights it by Ilosc into the declared AL content.
		/// </summary>
		decimal fZawartoscMetalu_Procentowa;
		[DisplayName(@"ZawartoscMetalu_Procentowa")]
		public decimal ZawartoscMetalu_Procentowa
		{
			get => fZawartoscMetalu_Procentowa;
			set => SetPropertyValue(nameof(ZawartoscMetalu_Procentowa), ref fZawartoscMetalu_Procentowa, value);
		}
		/// <summary>
		/// Copper content declared for the operation that produced the item (percent).
		/// </summary>
		decimal fZawartoscMetalu_DeklarowanaWgOperacji_CU;
		[DisplayName(@"ZawartoscMetalu_DeklarowanaWgOperacji_CU")]
		public decimal ZawartoscMetalu_DeklarowanaWgOperacji_CU
		{
			get => fZawartoscMetalu_DeklarowanaWgOperacji_CU;
			set => SetPropertyValue(nameof(ZawartoscMetalu_DeklarowanaWgOperacji_CU), ref fZawartoscMetalu_DeklarowanaWgOperacji_CU, value);
		}
		/// <summary>
		/// Lead content declared for the operation that produced the item (percent).
		/// </summary>
		decimal fZawartoscMetalu_DeklarowanaWgOperacji_Pb;
		[DisplayName(@"ZawartoscMetalu_DeklarowanaWgOperacji_Pb")]
		public decimal ZawartoscMetalu_DeklarowanaWgOperacji_Pb
		{
			get => fZawartoscMetalu_DeklarowanaWgOperacji_Pb;
			set => SetPropertyValue(nameof(ZawartoscMetalu_DeklarowanaWgOperacji_Pb), ref fZawartoscMetalu_DeklarowanaWgOperacji_Pb, value);
		}
		/// <summary>
		/// The key under the name the protocol window's look-ups use for it.
		/// </summary>
		[NonPersistent]
		public int Oid => Id;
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
		/// Name of the produced goods, as the window's delete question shows it.
		/// </summary>
		[NonPersistent]
		public string xTowarZrodlowy_NazwaTowaru => NazwaTowaru;
		/// <summary>
		/// Quantity of this item in documents; the window copies the item to the customer's columns only when it is not zero.
		/// </summary>
		decimal fQry_Sum_Ilosc_Dokumenty;
		[DisplayName(@"Qry_Sum_Ilosc_Dokumenty")]
		public decimal Qry_Sum_Ilosc_Dokumenty
		{
			get => fQry_Sum_Ilosc_Dokumenty;
			set => SetPropertyValue(nameof(Qry_Sum_Ilosc_Dokumenty), ref fQry_Sum_Ilosc_Dokumenty, value);
		}
	}
}
