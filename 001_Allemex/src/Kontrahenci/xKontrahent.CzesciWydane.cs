using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    public partial class xKontrahent
    {
        /// <summary>The name under which the parts issue window (as its supplier card) shows the contractor.</summary>
        [NonPersistent]
        public string xNazwaFirmy => Nazwa;

        int fWydaneCzesci;
        /// <summary>How many of the contractor's releases of parts still hold pieces (counted again when the parts issue window opens).</summary>
        public int WydaneCzesci
        {
            get { return fWydaneCzesci; }
            set { SetPropertyValue(nameof(WydaneCzesci), ref fWydaneCzesci, value); }
        }
    }
}
