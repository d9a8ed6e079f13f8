// Stand-in for the DevExpress type DevExpress.Xpo.SimpleDataLayer: a data layer over one store.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Xpo
{
    public class SimpleDataLayer : IDataLayer
    {
        public static bool SuppressReentrancyAndThreadSafetyCheck { get; set; }
        public void Dispose() { }
    }
}
