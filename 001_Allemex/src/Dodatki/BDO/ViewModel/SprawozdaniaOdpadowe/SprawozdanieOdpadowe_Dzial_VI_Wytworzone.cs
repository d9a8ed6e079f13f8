/*
 * Adds to BDO_Lista_BaseViewModel a settable list of generated-waste entries, which stays null
 * until it is assigned.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Dzial_VI_Wytworzone : BDO_Lista_BaseViewModel
    {
        public System.Collections.Generic.List<SprawozdanieOdpadowe_Dzial_VI_OdpadWytworzony> items { get; set; }
    }
}
