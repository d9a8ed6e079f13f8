// Stand-in for the DevExpress type DevExpress.Xpo.Session: a session over a data layer.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Xpo
{
    public class Session : Component
    {
        public Session() { DataLayer = XpoDefault.DataLayer; }
        public Session(IDataLayer layer) { DataLayer = layer; }
        public IDataLayer DataLayer { get; }
    }
}
