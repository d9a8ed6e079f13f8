/*
 * Refit client for the single dismantleProcessedWaste path, using GET, DELETE, POST and PUT on an
 * entry, each with a Bearer token. Every call returns ApiResponse, so an error status comes back
 * as a response for the caller to check rather than as a thrown exception.
 */
using Allemex.Dodatki.BDO.ViewModel;
using Refit;
using System.Threading.Tasks;

namespace Allemex.Dodatki.BDO
{
    public interface iKEPW
    {
        #region Przetwarzanie odpadów
        /// <summary>
        /// The id travels as a query string, DismantleProcessedWasteId=..., not in the path.
        /// </summary>
        [Refit.Get("/WasteRegister/WreckWasteRecordCard/v1/Kepw/dismantleProcessedWaste")]
        Task<ApiResponse<KEP_OdpadPrzetworzony_ViewModel>> PrzetwarzanieOdpadow_PobierzElement([Refit.Authorize("Bearer")] string Token, [Refit.Query] string DismantleProcessedWasteId);

        [Refit.Delete("/WasteRegister/WreckWasteRecordCard/v1/Kepw/dismantleProcessedWaste")]
        Task<ApiResponse<KEP_OdpadPrzetworzony_ViewModel>> PrzetwarzanieOdpadow_Usun([Refit.Authorize("Bearer")] string Token, [Body] KEP_OdpadPrzetworzony_Id_ViewModel vModel);

        /// <summary>
        /// The POST answers with only the id view model, not the full entry.
        /// </summary>
        [Refit.Post("/WasteRegister/WreckWasteRecordCard/v1/Kepw/dismantleProcessedWaste")]
        Task<ApiResponse<KEP_OdpadPrzetworzony_Id_ViewModel>> PrzetwarzanieOdpadow_Dodaj([Refit.Authorize("Bearer")] string Token, [Body] KEP_OdpadPrzetworzony_ViewModel vModel);

        [Refit.Put("/WasteRegister/WreckWasteRecordCard/v1/Kepw/dismantleProcessedWaste")]
        Task<ApiResponse<string>> PrzetwarzanieOdpadow_Modyfikuj([Refit.Authorize("Bearer")] string Token, [Body] KEP_OdpadPrzetworzony_ViewModel vModel);

        #endregion Przetwarzanie odpadów
    }
}
