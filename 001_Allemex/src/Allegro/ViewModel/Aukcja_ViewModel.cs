/*
 * Holds one auction's data as a mutable set of properties with no logic of its own, so callers
 * fill it, read it and make every decision. Each property is set on its own, and nothing keeps the
 * counts, dates or status flags consistent with one another. After the empty constructor, strings
 * are null, numbers are zero, flags are false and dates are DateTime.MinValue until a caller sets
 * them.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using HtmlAgilityPack;
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Allemex.Allegro.ViewModel {
	public class Aukcja_ViewModel {
		/// <summary>
		/// An unset price reads as 0, which cannot be told apart from a price actually set to zero.
		/// </summary>
		private decimal cenaKupTeraz;

		/// <summary>
		/// Unset dates read as DateTime.MinValue, so comparing an unset DataZakonczenia with the
		/// current time makes it look long past.
		/// </summary>
		private DateTime dataZakonczenia;

		private DateTime dataWystawienia;

		public int ID {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Kategoria and IloscWyswietlen are long rather than int, so values above int.MaxValue fit
		/// without overflow.
		/// </summary>
		public long Kategoria {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public decimal CenaKupTeraz {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return cenaKupTeraz;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				cenaKupTeraz = value;
			}
		}

		public string KontoAllegro {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Opis {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string NowyOpis {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public long IloscWyswietlen {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// The four counts are independent: for example, IloscSprzedana is not derived from
		/// IloscWystawiona and IloscBiezaca, so a caller that changes one must update the others
		/// itself.
		/// </summary>
		public int IloscWystawiona {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int IloscBiezaca {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int IloscSprzedana {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int IloscNaMagazynie {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public DateTime DataZakonczenia {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return dataZakonczenia;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				dataZakonczenia = value;
			}
		}

		public DateTime DataWystawienia {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return dataWystawienia;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				dataWystawienia = value;
			}
		}

		/// <summary>
		/// The status flags follow no shared rule, so pairs such as Zakonczona and
		/// ZakonczonaWSystemie, or DostepnaWSystemie and DostepnaNaAllegro, can hold any
		/// combination.
		/// </summary>
		public bool Zakonczona {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool Sprzedana {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool NieIstnieje {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool DostepnaWSystemie {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool ZakonczonaWSystemie {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool DostepnaNaAllegro {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// NumerAukcji is text, so leading zeros are kept, and null or empty values are accepted.
		/// </summary>
		public string NumerAukcji {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Tytul {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Czesc_ID {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Blad and Blad_Tresc are set separately, so Blad can be true with a null message.
		/// </summary>
		public string Blad_Tresc {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool Blad {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int LiczbaAukcji {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Aukcja_ViewModel() {
		}
	}
}
