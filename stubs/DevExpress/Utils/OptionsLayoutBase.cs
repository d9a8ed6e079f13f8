// Stand-in for the DevExpress type DevExpress.Utils.OptionsLayoutBase: which parts of a control's layout are saved and restored (FullLayout: all of them).
namespace DevExpress.Utils
{
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}
