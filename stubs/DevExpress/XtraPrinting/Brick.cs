// Stand-in for the DevExpress type DevExpress.XtraPrinting.Brick: one element placed on a document page (text, image, line...); bricks hold what is set.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class Brick : IDisposable
    {
        public RectangleF Rect { get; set; }
        public object Value { get; set; }
        public string ID { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public virtual bool SeparableHorz { get { return false; } }
        public virtual bool SeparableVert { get { return false; } }
        public virtual void Dispose() { }
    }

    public class BrickList : List<Brick> { }
}
