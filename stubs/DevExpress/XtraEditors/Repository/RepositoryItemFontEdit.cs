// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemFontEdit: the settings of a font-name editor: a combo box of the installed fonts.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit() { foreach (var f in FontFamily.Families) Items.Add(f.Name); }
    }
}
