/*
 * Groups BISNODE_Tlumaczenie labels, a date and a BISNODE_Result.
 */
using System;
using System.Collections.Generic;

namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_Firma_Kontakt
	{
		public List<BISNODE_Tlumaczenie> labels { get; set; }

		/// <summary>
		/// DateTime is a value type, so a date that is never set reads as DateTime.MinValue rather
		/// than null.
		/// </summary>
		public DateTime date { get; set; }

		public BISNODE_Result result { get; set; }
	}
}
