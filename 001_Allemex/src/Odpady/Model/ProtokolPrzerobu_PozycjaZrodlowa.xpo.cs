using DevExpress.Printing.Core.Native;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Drawing;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;
using System.Runtime.CompilerServices;
using DevExpress.XtraScheduler;
namespace Allemex.Odpady.Model
{
	///<summary>
	/// Klasy XPO (każda z nich musi zostać zadeklarowana także w Session)
	///</summary>
	[OptimisticLocking(true)]
	public class ProtokolPrzerobu_PozycjaZrodlowa : XPLiteObject
	{
		/// <summary>
		/// Key(true) lets the database assign Id on save; before that it is zero.
		/// </summary>
		int fId;
		[Key(true)]
		public int Id
		{
			get => fId;
			set => SetPropertyValue(nameof(Id), ref fId, value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { base.AfterConstruction(); }
		/// <summary>
		/// Dokument is the owning protocol through the association; Dokument_Id, Dokument_Numer and
		/// the other Dokument_ fields describe the delivery document and are not linked to it.
		/// </summary>
		ProtokolPrzerobu fDokument;
		[DisplayName(@"Dokument")]
		[Association(@"ProtokolPrzerobu-ProtokolPrzerobu_PozycjaZrodlowa")]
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
		/// The three declared contents are separate fields, so their sum is not held to any limit
		/// here.
		/// </summary>
		decimal fDeklarowanaZawartosc_Cu;
		[DisplayName(@"DeklarowanaZawartosc_Cu")]
		public decimal DeklarowanaZawartosc_Cu
		{
			get => fDeklarowanaZawartosc_Cu;
			set => SetPropertyValue(nameof(DeklarowanaZawartosc_Cu), ref fDeklarowanaZawartosc_Cu, value);
		}
		decimal fDeklarowanaZawartosc_AL;
		[DisplayName(@"DeklarowanaZawartosc_AL")]
		public decimal DeklarowanaZawartosc_AL
		{
			get => fDeklarowanaZawartosc_AL;
			set => SetPropertyValue(nameof(DeklarowanaZawartosc_AL), ref fDeklarowanaZawartosc_AL, value);
		}
		decimal fDeklarowanaZawartosc_Pb;
		[DisplayName(@"DeklarowanaZawartosc_Pb")]
		public decimal DeklarowanaZawartosc_Pb
		{
			get => fDeklarowanaZawartosc_Pb;
			set => SetPropertyValue(nameof(DeklarowanaZawartosc_Pb), ref fDeklarowanaZawartosc_Pb, value);
		}
		/// <summary>
		/// Jednostka is limited to 20 characters by Size; longer values fail when saved.
		/// </summary>
		string fJednostka;
		[DisplayName(@"Jednostka")]
		[Size(20)]
		public string Jednostka
		{
			get => fJednostka;
			set => SetPropertyValue(nameof(Jednostka), ref fJednostka, value);
		}
		string fDokument_Numer;
		[DisplayName(@"Dokument_Numer")]
		[Size(255)]
		public string Dokument_Numer
		{
			get => fDokument_Numer;
			set => SetPropertyValue(nameof(Dokument_Numer), ref fDokument_Numer, value);
		}
		/// <summary>
		/// Dokument_Id and Dokument_Pozycja are plain integers, not references, so deleting the
		/// delivery document leaves them pointing at nothing.
		/// </summary>
		int fDokument_Id;
		[DisplayName(@"Dokument_Id")]
		public int Dokument_Id
		{
			get => fDokument_Id;
			set => SetPropertyValue(nameof(Dokument_Id), ref fDokument_Id, value);
		}
		int fDokument_Pozycja;
		[DisplayName(@"Dokument_Pozycja")]
		public int Dokument_Pozycja
		{
			get => fDokument_Pozycja;
			set => SetPropertyValue(nameof(Dokument_Pozycja), ref fDokument_Pozycja, value);
		}
		Allemex.Dodatki.TypDokumentu fDokument_Typ;
		[DisplayName(@"Dokument_Typ")]
		public Allemex.Dodatki.TypDokumentu Dokument_Typ
		{
			get => fDokument_Typ;
			set => SetPropertyValue(nameof(Dokument_Typ), ref fDokument_Typ, value);
		}
		/// <summary>
		/// DateTime is a value type, so an unset date stays DateTime.MinValue rather than null.
		/// </summary>
		DateTime fDokument_Data;
		[DisplayName(@"Dokument_Data")]
		public DateTime Dokument_Data
		{
			get => fDokument_Data;
			set => SetPropertyValue(nameof(Dokument_Data), ref fDokument_Data, value);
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
		/// The session constructor is the one XPO uses when loading or creating objects bound to a
		/// session.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProtokolPrzerobu_PozycjaZrodlowa(Session session) : base(session) { }
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProtokolPrzerobu_PozycjaZrodlowa() : base() { }
		/// <summary>
		/// Metal content of the source material in percent; Przelicz weights it by Ilosc into the estimated content.
		/// </summary>
		decimal fZawartoscMetalu_Procentowa;
		[DisplayName(@"ZawartoscMetalu_Procentowa")]
		public decimal ZawartoscMetalu_Procentowa
		{
			get => fZawartoscMetalu_Procentowa;
			set => SetPropertyValue(nameof(ZawartoscMetalu_Procentowa), ref fZawartoscMetalu_Procentowa, value);
		}
		/// <summary>
		/// Correction of the metal content found for this material (percentage points); Przelicz averages it by Ilosc into RoznicaCU.
		/// </summary>
		decimal fKorektaZawartosciMetalu;
		[DisplayName(@"KorektaZawartosciMetalu")]
		public decimal KorektaZawartosciMetalu
		{
			get => fKorektaZawartosciMetalu;
			set => SetPropertyValue(nameof(KorektaZawartosciMetalu), ref fKorektaZawartosciMetalu, value);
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
		/// The goods card (with its warehouse) the source material was taken from.
		/// </summary>
		Allemex.Odpady.Towar fTowarZrodlowy;
		[DisplayName(@"TowarZrodlowy")]
		public Allemex.Odpady.Towar TowarZrodlowy
		{
			get => fTowarZrodlowy;
			set => SetPropertyValue(nameof(TowarZrodlowy), ref fTowarZrodlowy, value);
		}
		/// <summary>
		/// Name of the source goods card; the item's own name when it has none.
		/// </summary>
		[NonPersistent]
		public string xTowarZrodlowy_NazwaTowaru => TowarZrodlowy != null ? TowarZrodlowy.NazwaTowaru : NazwaTowaru;
		/// <summary>
		/// Quantity of this item already taken into documents; the receipt pickers offer Ilosc minus this.
		/// </summary>
		decimal fWDokumentach;
		[DisplayName(@"WDokumentach")]
		public decimal WDokumentach
		{
			get => fWDokumentach;
			set => SetPropertyValue(nameof(WDokumentach), ref fWDokumentach, value);
		}
		/// <summary>
		/// The _Zewnetrzna fields repeat quantity, unit, price and value in the external (customer's) measure.
		/// </summary>
		decimal fIloscZewnetrzna;
		[DisplayName(@"IloscZewnetrzna")]
		public decimal IloscZewnetrzna
		{
			get => fIloscZewnetrzna;
			set => SetPropertyValue(nameof(IloscZewnetrzna), ref fIloscZewnetrzna, value);
		}
		decimal fWDokumentachZewnetrzna;
		[DisplayName(@"WDokumentachZewnetrzna")]
		public decimal WDokumentachZewnetrzna
		{
			get => fWDokumentachZewnetrzna;
			set => SetPropertyValue(nameof(WDokumentachZewnetrzna), ref fWDokumentachZewnetrzna, value);
		}
		string fJednostkaMiaryZewnetrzna;
		[DisplayName(@"JednostkaMiaryZewnetrzna")]
		[Size(20)]
		public string JednostkaMiaryZewnetrzna
		{
			get => fJednostkaMiaryZewnetrzna;
			set => SetPropertyValue(nameof(JednostkaMiaryZewnetrzna), ref fJednostkaMiaryZewnetrzna, value);
		}
		decimal fCenaZewnetrzna;
		[DisplayName(@"CenaZewnetrzna")]
		public decimal CenaZewnetrzna
		{
			get => fCenaZewnetrzna;
			set => SetPropertyValue(nameof(CenaZewnetrzna), ref fCenaZewnetrzna, value);
		}
		decimal fWartoscZewnetrzna;
		[DisplayName(@"WartoscZewnetrzna")]
		public decimal WartoscZewnetrzna
		{
			get => fWartoscZewnetrzna;
			set => SetPropertyValue(nameof(WartoscZewnetrzna), ref fWartoscZewnetrzna, value);
		}
	}
}
