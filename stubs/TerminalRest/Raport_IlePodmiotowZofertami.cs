// Stand-in for the maker's report run on its report server (how many entities have offers, with
// the KEO/KEZSEiE availability rows in its "NumerD" column): no report server is reachable here,
// so the report comes back without data and the server grants no operation.
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.Parameters;

namespace Allemex.Odpady.Raporty
{
    public class Raport_IlePodmiotowZofertami
    {
        /// <summary>The parameters sent with the report request.</summary>
        public class ParametryZadania
        {
            public List<Parameter> Parameters { get; } = new List<Parameter>();
        }

        public ParametryZadania RequestParameters { get; } = new ParametryZadania();

        /// <summary>The rows the server returned for the last run.</summary>
        public DataTable Dane { get; private set; } = new DataTable();

        /// <summary>Runs the report on the server: not reachable, so no rows come back.</summary>
        public void CreateDocument()
        {
            Dane = new DataTable();
        }

        /// <summary>Asks the server whether the entity may perform the operation: not reachable, so it may not.</summary>
        public bool p_MaFunkcje_SprawdzCzyPodmiotMozeWykonacOperacje(string Operacja)
        {
            return false;
        }
    }
}
