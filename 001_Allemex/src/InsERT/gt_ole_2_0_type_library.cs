/*
 * Declares embedded COM interop types for an external accounting application. TypeIdentifier plus
 * the Guid on each interface lets the runtime treat these as equivalent to the library's own
 * types, so calls go straight to the COM object without a separate interop assembly. Each member's
 * DispId must match the type library, since late-bound calls are dispatched by that number.
 * Aplikacja.Baza is the entry point into the object model, and FinDokument uses
 * DokFinObiektTypEnum to tie a related party to a document before Zapisz.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;


namespace InsERT
{
	/// <summary>
	/// The numbering starts at 1 and has no 0 member, so default(DokFinObiektTypEnum) is not a
	/// named value. The values are passed as eTypObiektu to FinDokument.ObiektPowiazanyWstaw.
	/// </summary>
	[TypeIdentifier("F1E91071-83CC-4766-90BA-E038B005ACE5", "InsERT.DokFinObiektTypEnum")]
	public enum DokFinObiektTypEnum
	{
		gtaDokFinObiektKontrahent = 1,
		gtaDokFinObiektPracownik = 2,
		gtaDokFinObiektInstytucja = 3,
		gtaDokFinObiektWspolnik = 4
	}

	/// <summary>
	/// ComImport with this Guid binds casts to the COM interface with that id. DefaultMember names
	/// Identyfikator, whose DispId 0 is the COM default-value slot.
	/// </summary>
	[ComImport]
	[DefaultMember("Identyfikator")]
	[Guid("D12D28A5-A07C-4AB7-BD28-C628A0BC00AA")]
	[TypeIdentifier]
	public interface FinDokument : _Obiekt
	{
		/// <summary>
		/// Read-only and marshaled as a VARIANT, so its runtime .NET type is whatever the COM side
		/// returns.
		/// </summary>
		[DispId(0)]
		object Identyfikator
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// DispId 61438 also appears on Kontrahenci.Dodaj; dispatch ids are scoped per interface,
		/// so the two do not clash.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61438)]
		void Zapisz();

		[DispId(104)]
		DateTime Data
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(104)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(104)]
			[param: In]
			set;
		}

		/// <summary>
		/// UnmanagedType.Currency sends the decimal as COM CURRENCY, a 64-bit integer scaled by
		/// 10,000. It keeps at most four decimal places, and its range is far smaller than
		/// decimal's.
		/// </summary>
		[DispId(106)]
		decimal WartoscPoczatkowaWaluta
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(106)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(106)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		/// <summary>
		/// Marshaled as BSTR in both directions.
		/// </summary>
		[DispId(109)]
		string Waluta
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(109)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(109)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Exchange rate; it also passes as CURRENCY, so a rate with more than four decimal places
		/// cannot be carried exactly.
		/// </summary>
		[DispId(110)]
		decimal WalutaKurs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(110)]
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(110)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		[DispId(121)]
		string Tytulem
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(121)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(121)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// eTypObiektu says what kind of party lIdObiektu identifies; the enum goes across as its
		/// underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(152)]
		void ObiektPowiazanyWstaw([In] DokFinObiektTypEnum eTypObiektu, [In] int lIdObiektu);

		/// <summary>
		/// A bool on a COM interface marshals by default as VARIANT_BOOL.
		/// </summary>
		[DispId(176)]
		bool DokKasBezDanychKh
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(176)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(176)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// DefaultMember points at Element, which is inherited from _Kolekcja. Dodaj and Wczytaj return
	/// IDispatch objects typed as object, so callers must cast the result to the concrete
	/// interface.
	/// </summary>
	[ComImport]
	[Guid("EAA3CBEB-5C51-441A-ABD2-267F4733EE3E")]
	[TypeIdentifier]
	[DefaultMember("Element")]
	public interface Kontrahenci : _Kolekcja
	{
		/// <summary>
		/// Val is optional; when it is omitted, the call sends a missing-argument VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61438)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Dodaj([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61437)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Wczytaj([In] [MarshalAs(UnmanagedType.Struct)] object Id);

		/// <summary>
		/// Returns only a bool, so the caller still needs Wczytaj to get the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61436)]
		bool Istnieje([In] [MarshalAs(UnmanagedType.Struct)] object Val);
	}

	/// <summary>
	/// Baza has DispId 0 and is named as DefaultMember, so it is the default property when the
	/// object is accessed late-bound.
	/// </summary>
	[ComImport]
	[DefaultMember("Baza")]
	[Guid("F86219C4-E1C0-47A7-BC55-3C0D03761F3D")]
	[TypeIdentifier]
	public interface Aplikacja : _GTA
	{
		[DispId(0)]
		Baza Baza
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport]
	[TypeIdentifier]
	[Guid("6B8193D5-EF82-4C07-BE62-5CA801D05137")]
	public interface DkrPozycja : bic
	{
		/// <summary>
		/// Read-only; there is no setter through this interface.
		/// </summary>
		[DispId(102)]
		int Grupa
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(102)]
			get;
		}

		[DispId(105)]
		object Konto
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(105)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(105)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// The amount and the optional side argument both travel as VARIANTs; an omitted second
		/// argument is sent as missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		void PoprawKwote([In] [MarshalAs(UnmanagedType.Struct)] object newVal, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object vtDekretStronaKontaEnum);

		[DispId(117)]
		string Tresc
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(117)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(117)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		// The price type and amounts of a line of an exported invoice (as text, as GT takes them).
		object TypCeny { get; set; }
		/// <summary>
		/// Quantity and amounts are strings, so callers format numbers themselves, and nothing here
		/// checks that they parse.
		/// </summary>
		string Ilosc { get; set; }
		string WartNetto { get; set; }
		string Stawka { get; set; }
		string WartVAT { get; set; }
		string WartBrutto { get; set; }
	}
}
