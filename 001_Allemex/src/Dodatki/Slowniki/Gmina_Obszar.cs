/*
 * Defines a named area that belongs to one Gmina, identified by an auto key and a UUID string of
 * up to 40 characters, with a name of up to 255. It is persisted through XPO with optimistic
 * locking, and it implements IdsObiekt.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLockingAttribute(true)]
    public class Gmina_Obszar : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        Gmina fGmina;
        /// <summary>
        /// The association name pairs this reference with the matching collection in Gmina and must
        /// stay identical on both sides.
        /// </summary>
        [Association(@"Gmina-Gmina_Obszar")]
        [DisplayName("Gmina")]
        public Gmina Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<Gmina>("Gmina", ref fGmina, value); }
        }

        /// <summary>
        /// UUID starts as an empty string rather than null, so an unsaved or unfilled record still
        /// reads as "".
        /// </summary>
        string fUUID = "";
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        string fNazwa;
        [Size(255)]
        [DisplayName("Nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        public Gmina_Obszar(Session session) : base(session) { }
        public Gmina_Obszar() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
