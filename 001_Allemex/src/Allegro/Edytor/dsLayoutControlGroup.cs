using DevExpress.XtraLayout;

namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// Layout group of one template section in the editor; DevModel points back at the section
    /// (SzablonAukcji_Sekcja) that the group shows and edits.
    /// </summary>
    public class dsLayoutControlGroup : LayoutControlGroup
    {
        public object DevModel { get; set; }
    }
}
