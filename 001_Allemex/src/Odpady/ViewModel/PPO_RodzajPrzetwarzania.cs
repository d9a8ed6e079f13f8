/*
 * Two processing settings, outside installations (0) or in installations (1).
 */
namespace Allemex.Odpady.ViewModel
{
	public enum PPO_RodzajPrzetwarzania
	{
		PozaInstalacjami = 0,
		Instalacje = 1
	}
}
