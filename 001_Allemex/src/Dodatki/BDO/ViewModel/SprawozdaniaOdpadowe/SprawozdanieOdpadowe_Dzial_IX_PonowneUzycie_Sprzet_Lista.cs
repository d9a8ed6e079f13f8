namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    /// <summary>
    /// The equipment prepared for reuse, section IX of the waste report.
    /// </summary>
    public class SprawozdanieOdpadowe_Dzial_IX_PonowneUzycie_Sprzet_Lista
    {
    }
}
