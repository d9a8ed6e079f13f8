/*
 * Marks an item's sync state: none, waiting (1) or done (2), with Polish labels.
 */
namespace Allemex.Dodatki.ViewModel
{
	using System.ComponentModel;

	public enum StatusSynchronizacji
	{
		[Description("Bez synchronizacji")]
		BezSynchronizacji = 0,
		[Description("Do synchronizacji")]
		DoSynchronizacji = 1,
		[Description("Zsynchronizowano")]
		Zsynchronizowano = 2
	}
}
