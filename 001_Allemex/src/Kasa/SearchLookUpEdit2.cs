using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>
    /// The program's search look-up editor with its pop-up caption and its rules for the search box
    /// and for which value counts as valid.
    /// </summary>
    public class SearchLookUpEdit2 : SearchLookUpEdit
    {
        /// <summary>Which typed values the editor accepts.</summary>
        public enum ValidateMemberType
        {
            /// <summary>Any value.</summary>
            AllowAnyValue,
            /// <summary>Only a value that is a row of the list.</summary>
            AllowValidRowHandle
        }

        /// <summary>Caption of the pop-up list.</summary>
        public string Caption { get; set; }

        /// <summary>The search box takes the focus when the list opens.</summary>
        public bool IsFocusToSearchBox { get; set; }

        /// <summary>The edited value follows the focused row of the list.</summary>
        public bool IsSynchronized { get; set; }

        public ValidateMemberType ValidateMember { get; set; }
    }
}
