// Stand-in for the DevExpress type DevExpress.Skins.ISkinElementDataProvider (with SkinProductId, CommonSkins): which skin product and element an element is painted with.
using System;

namespace DevExpress.Skins
{
    public interface ISkinElementDataProvider
    {
        SkinProductId ProductId { get; }
        string ElementName { get; }
    }
    public enum SkinProductId { Common, Editors, Bars, Ribbon, Grid, Docking, Tab, Form }
    public static class CommonSkins
    {
        public const string SkinButton = "Button";
        public const string SkinGroupPanel = "GroupPanel";
        public static void Register() { }
    }
}
