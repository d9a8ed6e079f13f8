/*
 * Maps equipment-kind groups to the table NumerGrupyRodzajSprzetu through XPO; each setter goes
 * through SetPropertyValue so the session tracks the change.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A group of equipment kinds: its number and name.</summary>
    [Persistent("NumerGrupyRodzajSprzetu")]
    public class NumerGrupy : XPLiteObject
    {
        public NumerGrupy() { }
        public NumerGrupy(Session session) : base(session) { }

        private int fId;
        /// <summary>
        /// Key(true) lets the database generate Id on first save, so a new group holds 0 until
        /// committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNumer;
        [Size(20)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        private string fNazwa1;
        [Size(255)]
        public string Nazwa1
        {
            get { return fNazwa1; }
            set { SetPropertyValue<string>("Nazwa1", ref fNazwa1, value); }
        }
    }
}
