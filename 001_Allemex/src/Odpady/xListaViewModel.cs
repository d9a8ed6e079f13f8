using System.ComponentModel;

namespace Allemex.Odpady
{
    /// <summary>
    /// A bindable list of view-model rows. While ReadOnly, bound grids may neither edit, add nor
    /// remove rows (a printout reads the rows meanwhile). DisplayTableAlias is the project field a
    /// list is shown under (empty while the document is being saved).
    /// </summary>
    public class xListaViewModel<T> : BindingList<T>
    {
        bool readOnly;

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                AllowEdit = AllowNew = AllowRemove = !value;
            }
        }

        public string DisplayTableAlias { get; set; } = "";
    }
}
