/*
 * Holds a single settable string id and nothing else.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VI_OdpadWytworzony_Id
    {
        public string id { get; set; }
    }
}
