// Stand-in for the DevExpress type DevExpress.XtraPrinting.BrickSelector: walks the bricks of a page (those inside other bricks); BrickInfo is a brick with its parent.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraPrinting
{
    public class BrickSelector
    {
        /// <summary>Every visual brick held inside another visual brick of the page, with that parent.</summary>
        public static IEnumerable<BrickInfo<VisualBrick>> GetBrickInfo(Page page)
        {
            var pending = new Stack<VisualBrick>(page.Bricks.OfType<VisualBrick>());
            while (pending.Count > 0)
            {
                VisualBrick parent = pending.Pop();
                foreach (VisualBrick brick in parent.InnerBrickList.OfType<VisualBrick>())
                {
                    yield return new BrickInfo<VisualBrick> { Brick = brick, ParentBrick = parent };
                    pending.Push(brick);
                }
            }
        }

        public class BrickInfo<T> where T : VisualBrick
        {
            public T Brick { get; set; }
            public VisualBrick ParentBrick { get; set; }
        }
    }
}
