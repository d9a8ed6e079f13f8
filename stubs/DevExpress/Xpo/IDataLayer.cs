// Stand-in for the DevExpress type DevExpress.Xpo.IDataLayer: a data layer between sessions and a store.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable { }
}
