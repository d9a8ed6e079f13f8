/*
 * Pairs an account's display name and numeric Id with a KontoAllegro object and a session handle,
 * with no logic linking them. Setting Konto does not update Nazwa, Id or SessionHandle.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Microsoft.SqlServer.Server;
using System.Runtime.CompilerServices;

namespace Allemex.Allegro.ViewModel {
	public class KontoAllegro_ViewModel {
		public string Nazwa {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		public int Id {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString() {
			return default(string);
		}

		public KontoAllegro Konto {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// This is a plain string, and nothing here checks whether it is empty or still current.
		/// </summary>
		public string SessionHandle {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KontoAllegro_ViewModel() {
		}
	}
}
