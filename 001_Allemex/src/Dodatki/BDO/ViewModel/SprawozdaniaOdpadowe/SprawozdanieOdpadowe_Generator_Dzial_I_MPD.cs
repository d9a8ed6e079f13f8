using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Allemex.API;
using Allemex.Dodatki.BDO.ViewModel.Helpers;
using System.Net.Http;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Generator_Dzial_I_MPD
    {
    }
}
