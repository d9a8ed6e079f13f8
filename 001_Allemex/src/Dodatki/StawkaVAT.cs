/*
 * A persistent XPO record whose setters go through SetPropertyValue, so its session tracks each
 * change for saving.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// A VAT rate: its name, its value in percent and its index in the accounts.
    /// </summary>
    public class StawkaVAT : XPLiteObject
    {
        /// <summary>
        /// Without a session, XPO binds the object to its default session.
        /// </summary>
        public StawkaVAT() : base() { }
        public StawkaVAT(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the integer key when the record is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fNazwa;
        [Size(50)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// Percent as a number: 23 means 23%, not 0.23.
        /// </summary>
        decimal fWartosc;
        public decimal Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue<decimal>(nameof(Wartosc), ref fWartosc, value); }
        }

        int fIndeksKsiegowy;
        public int IndeksKsiegowy
        {
            get { return fIndeksKsiegowy; }
            set { SetPropertyValue<int>(nameof(IndeksKsiegowy), ref fIndeksKsiegowy, value); }
        }
    }
}
