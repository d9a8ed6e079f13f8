/*
 * Two processing kinds: recycling 0 and other recovery 1.
 */
namespace Allemex.Odpady
{
	using System.ComponentModel;

	public enum RodzajPrzetwarzania
	{
		[Description("Recykling")]Recykling = 0,
		[Description("Odzysk inny niż recykling")]Odzysk = 1
	}
}
