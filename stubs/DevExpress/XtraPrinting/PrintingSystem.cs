// Stand-in for the DevExpress type DevExpress.XtraPrinting.PrintingSystem: the printing system of a document (a renderer is not rebuilt).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component { }
}
