/*
 * Maps one persisted record that links a Sprzet to a product name and a UUID through DevExpress
 * XPO. Each setter goes through SetPropertyValue, so the session sees the change and saves it on
 * commit.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Data.OleDb;
using System.Data.SqlClient;
using Allemex.Dodatki;
using Allemex.Dodatki.Model;
using System.ComponentModel;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO checks on save that the row was not changed by another session
    /// since it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Sprzet_ProduktHandlowy : XPLiteObject, IdsObiekt
    {
        private int fId;
        public Sprzet_ProduktHandlowy(Session session) : base(session) { }
        /// <summary>
        /// Objects made with this constructor belong to Session.DefaultSession.
        /// </summary>
        public Sprzet_ProduktHandlowy() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) lets the key be generated when the object is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        private string fUUID;
        [DevExpress.Xpo.DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        private Sprzet fSprzet;
        /// <summary>
        /// XPO pairs this reference with the other end of the link by the association name.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Sprzet")]
        [Association(@"Sprzet-Sprzet_ProduktHandlowy")]
        public Sprzet Sprzet
        {
            get { return fSprzet; }
            set { SetPropertyValue<Sprzet>(nameof(Sprzet), ref fSprzet, value); }
        }
        private string fNazwa;
        [DevExpress.Xpo.DisplayName("Nazwa"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
    }
}
