namespace Allemex.MaterialSkin
{
    /// <summary>
    /// The program's shared toolbar icons, picked by index by the windows' bars. The icons
    /// themselves are not part of the files: the collection starts empty and the bars show captions.
    /// </summary>
    public static class Grafiki
    {
        public static DevExpress.Utils.ImageCollection Ikony { get; } = new DevExpress.Utils.ImageCollection();
    }
}
