using System.Windows.Forms;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Allemex.API;
using System.Net.Http;
using Allemex.Dodatki.BDO.ViewModel.Helpers;
using Allemex.Dodatki.BDO.ViewModel.TransportEvidenceCounter;
using Allemex.Dodatki.BDO.ViewModel.BOM;
using Allemex.Dodatki.BDO.ViewModel.Transport;

namespace Allemex.Dodatki.BDO.ViewModel.SprawozdaniaOdpadowe
{
    /// <summary>
    /// Has no members; it only gives the generator a named type in this namespace.
    /// </summary>
    public class SprawozdanieOdpadowe_Generator
    {
    }
}
