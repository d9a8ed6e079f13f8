// Stand-in for the DevExpress type DevExpress.XtraPrinting.Link: a link that creates a document in its printing system.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class Link : LinkBase
    {
        public Link() { }
        public Link(PrintingSystemBase ps) : base(ps) { }
        public bool ShowPreviewMarginLines { get; set; } = true;
    }
}
