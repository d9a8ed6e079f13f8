// Stand-in for the DevExpress type DevExpress.XtraLayout.Customization.UnusedCustomizationFormPage: a page of the customization form kept among a layout's hidden items; it shows nothing.
using System;

namespace DevExpress.XtraLayout.Customization
{
    public class UnusedCustomizationFormPage : LayoutControlGroup { }
}
