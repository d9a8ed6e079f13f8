/*
 * Describes one auction parameter: its identity, whether it is required, its field and return
 * types, a decimal range and text describing its values, plus a current value. The properties are
 * plain storage. Nothing checks Wartosc against the range or against KonkretneWartosci, and
 * nothing ties IdKat to a category.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Allemex.Allegro.ViewModel {
	public class ParametrAukcji_ViewModel {
		/// <summary>
		/// Both range bounds start at 0, and nothing enforces MinimalnaWartosc &lt;=
		/// MaksymalnaWartosc, so a reversed pair such as 10 and 5 is stored as given.
		/// </summary>
		private decimal minimalnaWartosc;

		private decimal maksymalnaWartosc;

		public int Id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public bool Obowiazkowe {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string Nazwa {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int IdKat {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// TypPola and TypZwracanegoParametru are bare ints, and this class gives no meaning to
		/// their values.
		/// </summary>
		public int TypPola {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int TypZwracanegoParametru {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public decimal MinimalnaWartosc {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return minimalnaWartosc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				minimalnaWartosc = value;
			}
		}

		public decimal MaksymalnaWartosc {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return maksymalnaWartosc;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				maksymalnaWartosc = value;
			}
		}

		public string OpisWartosci {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public string KonkretneWartosci {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Wartosc is settable text, separate from the get-only WybranaWartosc, and setting it does
		/// not change that property.
		/// </summary>
		public string Wartosc {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public List<string> NazwyWartosci {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public List<string> ListaWartosci {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public string WybranaWartosc {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ParametrAukcji_ViewModel() {
		}
	}
}
