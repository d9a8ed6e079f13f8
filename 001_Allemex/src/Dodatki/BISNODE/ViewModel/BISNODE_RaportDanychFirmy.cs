/*
 * Gathers the company with both single and list forms of tlcm_nbrs and emails.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_RaportDanychFirmy
	{
		public BISNODE_Firma company { get; set; }

		/// <summary>
		/// The single and list properties are independent, so code that reads one form sees nothing
		/// stored only in the other.
		/// </summary>
		public List<BISNODE_Telefony> tlcm_nbrs_array { get; set; }

		public BISNODE_Telefony tlcm_nbrs { get; set; }

		public BISNODE_AdresyEmail emails { get; set; }

		public List<BISNODE_AdresyEmail> emails_array { get; set; }
	}
}
