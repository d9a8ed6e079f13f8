using System.Linq;
using DevExpress.Xpo;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe;

namespace Allemex.Dodatki.BDO.ViewModel.MPD
{
    /// <summary>The register's data of the places of business (MPD) of a waste report.</summary>
    public static class SprawozdanieOdpady_v1
    {
        /// <summary>
        /// Section I of the report of the register's identifier: its first place of business, or
        /// null when the register gives none (as it does when it can't be reached).
        /// </summary>
        public static SprawozdanieOdpadow_Dzial_I_DaneMPD Dzial_I(string SprawozdanieOdpadoweID, Session Sesja)
        {
            BDO_Sprawozdanie_Odpady sprawozdanie = Sesja.FindObject<BDO_Sprawozdanie_Odpady>(DevExpress.Data.Filtering.CriteriaOperator.Parse("UUID = ?", SprawozdanieOdpadoweID));
            return Allemex.Dodatki.BDO.BDO_API.Sprawozdanie_Dzial_I(sprawozdanie?.Wojewodztwo, sprawozdanie?.TokenDostepowy)?.ProgramyOchrony?.FirstOrDefault();
        }
    }
}
