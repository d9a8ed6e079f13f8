// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.Localizer (with StringId): the texts of the editors' own buttons.
namespace DevExpress.XtraEditors.Controls
{
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.OK: return "OK";
                case StringId.Cancel: return "Anuluj";
                default: return id.ToString();
            }
        }
    }
    public enum StringId { OK, Cancel, Yes, No, Abort, Retry, Ignore }
}
