/*
 * Describes one page of forwarded entries: the page size and number, the total counts, the
 * previous and next flags, and the item list. Each property stores exactly what is assigned, so
 * the paging values are not checked against each other.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class KEO_PozycjePrzekazane_ViewModel
    {
        private int _pageSize;
        private int _pageNumber;
        private int _totalPagesNumber;
        private int _totalResultNumber;
        private bool _hasPreviousPage;
        private bool _hasNextPage;
        private List<KEO_Pozycja_Przekazanie_ViewModel> _items;
        public int pageSize
        {
            get{return _pageSize;}
            set { _pageSize = value; }
        }
        public int pageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }
        /// <summary>
        /// This value is not derived: with totalResultNumber 45 and pageSize 20, it stays 0 until
        /// whoever fills the object sets it to 3.
        /// </summary>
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
        /// The list is null, not empty, by default, and it is returned by reference, so changes
        /// made through it alter this object.
        /// </summary>
        public List<KEO_Pozycja_Przekazanie_ViewModel> items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
