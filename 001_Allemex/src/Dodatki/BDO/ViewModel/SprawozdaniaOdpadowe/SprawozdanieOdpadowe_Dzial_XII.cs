/*
 * Plain data shapes. The outer class holds one list object, which derives from
 * BDO_Lista_BaseViewModel and keeps its entries in items, null until assigned.
 */
namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_XII
    {
        public SprawozdanieOdpadowe_Dzial_XII_ListaMPD collectedWasteGeneralInformationList { get; set; }
    }

    public class SprawozdanieOdpadowe_Dzial_XII_ListaMPD : BDO_Lista_BaseViewModel
    {
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Dzial_XII_MPD_Info> items { get; set; }
    }
}
