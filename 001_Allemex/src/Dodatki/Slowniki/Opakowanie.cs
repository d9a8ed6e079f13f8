/*
 * Maps one persistent XPO record with a generated integer Id, a Nazwa of up to 255 characters, a
 * Jednostka of up to 20 characters and a decimal Tara. Optimistic locking lets XPO detect a row
 * that another session changed since it was loaded.
 */
using DevExpress.Xpo;
 
namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLocking(true)]
    public class Opakowanie : XPLiteObject
    {
        public Opakowanie(Session session) : base(session) { }
        public Opakowanie() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        /// <summary>
        /// Key(true) lets the database generate Id on insert, so a new object keeps 0 until it is
        /// saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        private string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }

        private decimal fTara;
        public decimal Tara
        {
            get { return fTara; }
            set { SetPropertyValue("Tara", ref fTara, value); }
        }
   }
}
