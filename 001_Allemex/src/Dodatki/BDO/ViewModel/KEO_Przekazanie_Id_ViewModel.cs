/*
 * Carries a single string identifier, keoForwardedId, with no validation; a new instance holds
 * null until the property is set, and the backing field is hidden from debugger views.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki.BDO.ViewModel
{
	public class KEO_Przekazanie_Id_ViewModel
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _keoForwardedId;

		public string keoForwardedId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _keoForwardedId; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _keoForwardedId = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KEO_Przekazanie_Id_ViewModel()
		{
		}
	}
}
