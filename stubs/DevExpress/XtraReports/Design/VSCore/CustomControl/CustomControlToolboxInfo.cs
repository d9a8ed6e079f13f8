// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.CustomControl.CustomControlToolboxInfo: a custom control as the designer's toolbox shows it.

namespace DevExpress.XtraReports.Design.VSCore.CustomControl
{
    public class CustomControlToolboxInfo
    {
        public string TypeName { get; set; }
        public string Company { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public byte[] Bitmap { get; set; }
    }
}
