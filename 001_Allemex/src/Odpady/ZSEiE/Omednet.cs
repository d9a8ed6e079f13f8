using System;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady.ZSEiE
{
	/// <summary>What happens to a printed document.</summary>
	public static class Omednet
	{
		/// <summary>When a print job ends, the printed pages are dropped from the printing system.</summary>
		public static void KasujDokumentPoWydruku(object sender, EventArgs e)
		{
			(sender as PrintingSystemBase)?.ClearContent();
		}
	}
}
