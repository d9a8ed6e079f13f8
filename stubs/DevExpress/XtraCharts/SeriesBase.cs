// Stand-in for the DevExpress type DevExpress.XtraCharts.SeriesBase: the data members a chart series takes its arguments and values from.
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
    public class SeriesBase
    {
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
    }

    public class ValueDataMemberCollection : List<string> { }
}
