// Stand-in for the DevExpress type DevExpress.XtraPrinting.PageInfoBrick: a brick showing page information.

namespace DevExpress.XtraPrinting
{
    public class PageInfoBrick : TextBrick
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
    }
}
