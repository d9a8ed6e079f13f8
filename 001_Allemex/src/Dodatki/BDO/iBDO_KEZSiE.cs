/*
 * Deletes a Kezs record card through one Refit DELETE, sending a Bearer token and the id as the
 * body; because it returns a plain Task, a failing status is thrown as an exception.
 */
using Allemex.Dodatki.BDO.ViewModel;
using Refit;
using System.Threading.Tasks;

namespace Allemex.Dodatki.BDO
{
    public interface iBDO_KEZSiE
    {
        [Refit.Delete("/WasteRegister/ElectronicWasteRecordCard/v1/Kezs/delete")]
        Task UsunKarte([Refit.Authorize("Bearer")] string Token, [Body] KEZSEiE_Id_ViewModel viewModel);
    }
}
