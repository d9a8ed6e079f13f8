// Stand-in for the DevExpress type DevExpress.XtraBars.Ribbon.RibbonPageCategory: a category of ribbon pages (the project only passes it around).
using System;
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCategory : Component
    {
        public string Text { get; set; }
    }
}
