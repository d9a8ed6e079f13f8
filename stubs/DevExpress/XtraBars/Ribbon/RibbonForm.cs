// Stand-in for the DevExpress type DevExpress.XtraBars.Ribbon.RibbonForm: a form with a ribbon, here a plain XtraForm.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm { }
}
