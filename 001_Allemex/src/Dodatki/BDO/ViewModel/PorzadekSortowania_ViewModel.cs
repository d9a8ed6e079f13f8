/*
 * A sort order: a column name and an ascending flag.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{

    public class PorzadekSortowania_ViewModel
    {
        /// <summary>
        /// Defaults to false, so order is descending unless set.
        /// </summary>
        public bool isAscending { get; set; }
        public string orderColumn { get; set; }

    }
}
