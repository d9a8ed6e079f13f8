/*
 * Holds an id and duns string, plus a BISNODE_Firma_Kontakt under contact.
 */
namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_Firma
	{
		public string id { get; set; }

		public string duns { get; set; }

		public BISNODE_Firma_Kontakt contact { get; set; }
	}
}
