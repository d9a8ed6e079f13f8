/*
 * Holds two lists of BISNODE_Tlumaczenie entries, labels and desc.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_Result
	{
		public List<BISNODE_Tlumaczenie> labels { get; set; }

		public List<BISNODE_Tlumaczenie> desc { get; set; }
	}
}
