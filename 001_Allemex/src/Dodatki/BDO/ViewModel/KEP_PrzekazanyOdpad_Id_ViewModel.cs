/*
 * Holds a single string id in a settable property with no checks, so it may stay null.
 */
namespace Allemex.Dodatki.BDO.ViewModel;

public class KEP_PrzekazanyOdpad_Id_ViewModel
{
	public string deleteDismantleTransferredWasteId { get; set; }
}
