/*
 * Names two DPO kinds with no Description labels.
 */
namespace Allemex.Odpady
{
	public enum DPO_Typ
	{
		Odzysk = 0,
		Recykling = 1
	}
}
