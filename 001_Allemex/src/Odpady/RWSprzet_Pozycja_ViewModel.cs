/*
 * Holds a plain, in-memory row for one line item of the equipment issue document, as shown in a
 * view. Every value is an auto-style property over a private field, with no persistence,
 * validation or change notification, so setting a property does nothing else. The
 * DebuggerBrowsable attributes hide the backing fields, so the debugger lists only the properties.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady
{
	/// <summary>
	/// Nothing here ties an instance to a session or to a stored line. Any copying to or from the
	/// persisted line item has to be done by the caller, field by field.
	/// </summary>
	public class RWSprzet_Pozycja_ViewModel
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int fId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool fNowa;

		/// <summary>
		/// This field is a bool, while the document class stores Flaga as an int, so the two cannot
		/// be assigned to each other directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool fFlaga;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime fDataWystawienia;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fNazwaTowaru;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fNumerGrupy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fNazwaGrupy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fNumerRodzaju;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fNazwaRodzaju;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fKodOdpadu;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string fJednostka;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal fIloscTowaru;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal fCenaNetto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal fKosztMagazynowy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private xKEO fKEO;

		public int Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fId = value;
			}
		}

		/// <summary>
		/// This is only a marker carried with the row; nothing in this class sets it or acts on it.
		/// </summary>
		public bool Nowa
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNowa;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fNowa = value;
			}
		}

		public bool Flaga
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fFlaga;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fFlaga = value;
			}
		}

		public DateTime DataWystawienia
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fDataWystawienia;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fDataWystawienia = value;
			}
		}

		public string NazwaTowaru
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNazwaTowaru;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fNazwaTowaru = value;
			}
		}

		public string NumerGrupy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNumerGrupy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fNumerGrupy = value;
			}
		}

		public string NazwaGrupy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNazwaGrupy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fNazwaGrupy = value;
			}
		}

		public string NumerRodzaju
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNumerRodzaju;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fNumerRodzaju = value;
			}
		}

		public string NazwaRodzaju
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fNazwaRodzaju;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fNazwaRodzaju = value;
			}
		}

		public string KodOdpadu
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fKodOdpadu;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fKodOdpadu = value;
			}
		}

		public string Jednostka
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fJednostka;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fJednostka = value;
			}
		}

		public decimal IloscTowaru
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fIloscTowaru;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fIloscTowaru = value;
			}
		}

		public decimal CenaNetto
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fCenaNetto;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fCenaNetto = value;
			}
		}

		/// <summary>
		/// Stored as given and never derived from IloscTowaru and CenaNetto here, so callers must
		/// keep the three consistent themselves.
		/// </summary>
		public decimal KosztMagazynowy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fKosztMagazynowy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fKosztMagazynowy = value;
			}
		}

		/// <summary>
		/// Holds an object reference rather than a key, so the row keeps whatever instance the
		/// caller assigns, and it stays null until then.
		/// </summary>
		public xKEO KEO
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fKEO;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				fKEO = value;
			}
		}

		/// <summary>
		/// The parameterless constructor leaves numbers at zero, flags false, the date at
		/// DateTime.MinValue and references null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RWSprzet_Pozycja_ViewModel()
		{
		}
	}
}
