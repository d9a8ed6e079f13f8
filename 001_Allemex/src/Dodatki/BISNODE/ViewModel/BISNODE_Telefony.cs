/*
 * Describes one tlcm_nbrs entry: id, cd, a label list, a single label, and nbr with the parts of
 * its number.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_Telefony
	{
		public string id { get; set; }

		public string cd { get; set; }

		public List<BISNODE_Tlumaczenie> labels { get; set; }

		public BISNODE_Tlumaczenie label { get; set; }

		public BISNODE_DaneTelefonu nbr { get; set; }
	}
}
