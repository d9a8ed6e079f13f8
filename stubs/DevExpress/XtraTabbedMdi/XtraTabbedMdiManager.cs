// Stand-in for the DevExpress type DevExpress.XtraTabbedMdi.XtraTabbedMdiManager: shows the MDI children of its form as tabs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
    }
}
