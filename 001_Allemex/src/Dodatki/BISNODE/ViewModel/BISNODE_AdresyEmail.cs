/*
 * Plain data holder that pairs a cd and a label with one eml string and an emls list.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_AdresyEmail
	{
		public string cd { get; set; }

		public string label { get; set; }

		public string eml { get; set; }

		public List<string> emls { get; set; }
	}
}
