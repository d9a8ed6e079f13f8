// Stand-in for the DevExpress type DevExpress.XtraCharts.ChartControl: a plain panel holding the chart's data binding and series template (a renderer is not rebuilt).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Panel, ISupportInitialize
    {
        public object DataSource { get; set; }

        /// <summary>The data member whose values split the rows into series.</summary>
        public string SeriesDataMember { get; set; }

        /// <summary>The settings every series made from the data source takes.</summary>
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
