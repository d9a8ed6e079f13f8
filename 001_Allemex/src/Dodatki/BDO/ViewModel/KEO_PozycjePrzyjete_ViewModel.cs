/*
 * Holds a page of accepted entries, each a KEO_Pozycja_Przyjecie_ViewModel, alongside paging
 * metadata. No logic ties the fields together: hasNextPage, for example, is not worked out from
 * pageNumber and totalPagesNumber.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_PozycjePrzyjete_ViewModel
    {
        private int _pageSize;
        private int _pageNumber;
        private int _totalPagesNumber;
        private int _totalResultNumber;
        private bool _hasPreviousPage;
        private bool _hasNextPage;
        private List<KEO_Pozycja_Przyjecie_ViewModel> _items;
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        /// <summary>
        /// Nothing here fixes whether numbering starts at 0 or 1; the field just holds the assigned
        /// int, which is 0 by default.
        /// </summary>
        public int pageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }
        public int totalPagesNumber
        {
            get { return _totalPagesNumber; }
            set { _totalPagesNumber = value; }
        }
        public int totalResultNumber
        {
            get { return _totalResultNumber; }
            set { _totalResultNumber = value; }
        }
        public bool hasPreviousPage
        {
            get { return _hasPreviousPage; }
            set { _hasPreviousPage = value; }
        }
        public bool hasNextPage
        {
            get { return _hasNextPage; }
            set { _hasNextPage = value; }
        }
        /// <summary>
        /// This defaults to null, so iterating it before it is assigned throws a
        /// NullReferenceException.
        /// </summary>
        public List<KEO_Pozycja_Przyjecie_ViewModel> items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
