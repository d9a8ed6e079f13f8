/*
 * Declares a memberless class, which Json.NET would serialize as an empty object.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Net.Http;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    public class SprawozdanieOdpadowe_Generator_Dzial_I_MPD
    {
    }
}
