// Stand-in for ElzabSoftOmega.SqlDataHelper: turns the named values of a statement into its SQL parameters.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ElzabSoftOmega
{
    public static class SqlDataHelper
    {
        /// <summary>One SQL parameter per entry: the key is its name (with '@'), the text its value.</summary>
        public static SqlParameter[] Parametry(Dictionary<string, string> wartosci)
        {
            return wartosci.Select(w => new SqlParameter(w.Key, w.Value)).ToArray();
        }
    }
}
