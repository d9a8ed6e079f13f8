/*
 * A page request given by its index and size.
 */
namespace Allemex.Dodatki.BDO.ViewModel
{

    public class Strona_ViewModel
    {
        public int index { get; set; }
        /// <summary>
        /// When unset, a page holds up to 10000 items.
        /// </summary>
        public int size { get; set; } = 10000;
    }
}
