/*
 * Holds one page of KEZSEiE_ViewModel records together with the paging figures that place that
 * page in a larger result set. Every member is a backing field with a plain get/set property over
 * it, so the object does no validation or computation of its own. Whatever fills it must supply
 * consistent values.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Until set, the integers read 0, both flags read false and items is null, so a reader should
    /// check items for null before enumerating it.
    /// </summary>
    public class KEZSEiE_Odpowiedz_ViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageSize;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _pageNumber;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _totalPagesNumber;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _totalResultNumber;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasPreviousPage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasNextPage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<KEZSEiE_ViewModel> _items;

        public int pageSize
        {
            [CompilerGenerated]
            get
            {
                return _pageSize;
            }
            [CompilerGenerated]
            set
            {
                _pageSize = value;
            }
        }

        public int pageNumber
        {
            [CompilerGenerated]
            get
            {
                return _pageNumber;
            }
            [CompilerGenerated]
            set
            {
                _pageNumber = value;
            }
        }

        /// <summary>
        /// Not derived from totalResultNumber and pageSize. For example, setting totalResultNumber
        /// to 25 and pageSize to 10 leaves this at whatever was last assigned, which is 0 by
        /// default.
        /// </summary>
        public int totalPagesNumber
        {
            [CompilerGenerated]
            get
            {
                return _totalPagesNumber;
            }
            [CompilerGenerated]
            set
            {
                _totalPagesNumber = value;
            }
        }

        public int totalResultNumber
        {
            [CompilerGenerated]
            get
            {
                return _totalResultNumber;
            }
            [CompilerGenerated]
            set
            {
                _totalResultNumber = value;
            }
        }

        /// <summary>
        /// The two flags are stored apart from pageNumber and totalPagesNumber, so they agree with
        /// those numbers only if the code that fills the object makes them agree.
        /// </summary>
        public bool hasPreviousPage
        {
            [CompilerGenerated]
            get
            {
                return _hasPreviousPage;
            }
            [CompilerGenerated]
            set
            {
                _hasPreviousPage = value;
            }
        }

        public bool hasNextPage
        {
            [CompilerGenerated]
            get
            {
                return _hasNextPage;
            }
            [CompilerGenerated]
            set
            {
                _hasNextPage = value;
            }
        }

        /// <summary>
        /// The setter keeps the very list reference passed in, so later changes made to that list
        /// through another reference show up here.
        /// </summary>
        public List<KEZSEiE_ViewModel> items
        {
            [CompilerGenerated]
            get
            {
                return _items;
            }
            [CompilerGenerated]
            set
            {
                _items = value;
            }
        }
    }
}
