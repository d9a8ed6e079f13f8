using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Deklaracje
{
    [OptimisticLocking(true)]
    public class VAT27 : XPLiteObject
    {
        int fId;

        public VAT27(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        public VAT27()
        {
        }
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) lets the database generate Id on insert.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
    }
}
