/*
 * Holds the area, ext and text strings of one number and joins them in PelnyNumer.
 */
namespace Allemex.Dodatki.BISNODE.ViewModel
{
	public class BISNODE_DaneTelefonu
	{
		public string area { get; set; }

		public string ext { get; set; }

		public string text { get; set; }

		/// <summary>
		/// The empty strings add no separator, and null parts count as empty, so area "22", ext
		/// null and text "1234567" give "221234567".
		/// </summary>
		public string PelnyNumer => area + "" + ext + "" + text;
	}
}
