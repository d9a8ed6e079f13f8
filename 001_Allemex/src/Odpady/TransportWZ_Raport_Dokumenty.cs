using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The printout of the transport documents: the documents without the head-office flag, by
    /// issue date and then number, as the documents window lists them.
    /// </summary>
    public class TransportWZ_Raport_Dokumenty : Component
    {
        public TransportWZ_Raport_Dokumenty()
        {
            DataSource = new XPQuery<TransportWZ>(XpoDefault.Session).Where(x => x.FlagaCentrali == false).OrderBy(x => x.DataWystawienia).ThenBy(x => x.Numer).ToList();
        }

        public object DataSource { get; set; }
    }
}
