// Stand-in for the DevExpress type DevExpress.Utils.GroupElementLocation (with GroupStyle): where a group's caption image sits and how the group looks.
namespace DevExpress.Utils
{
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum GroupStyle { Default, Light, Card, Title, Inherited }
}
