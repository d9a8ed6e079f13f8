/*
 * Lists six treatment kinds numbered 0 to 5, with Inny last.
 */
using DevExpress.Xpo;
using System.Security.Cryptography.X509Certificates;

namespace Allemex.Odpady.KlasyXPO.Scieki
{
	using Allemex.Kontrahenci;


	public enum KEOS_RodzajObrobki
	{
		Fermentacja = 0,
		Suszenie = 1,
		Odwodnienie = 2,
		Kompostowanie = 3,
		Higienizacja = 4,
		Inny = 5
	}
}
