namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Klasa bazowa dla response w listach. Klasa wprowadza parametry do stronicowania.
    /// </summary>
    public abstract class BDO_Lista_BaseViewModel
    {
        /// <summary>
        /// Deserialized paging fields, kept in the JSON key casing. pageNumber is zero-based, as in
        /// the report list.
        /// </summary>
        public int pageSize { get; set; }
        public int pageNumber { get; set; }
        public int totalPagesNumber { get; set; }
        public int totalResultNumber { get; set; }
        public bool hasPreviousPage { get; set; }
        public bool hasNextPage { get; set; }
    }
}
