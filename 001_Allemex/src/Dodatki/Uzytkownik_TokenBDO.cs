/*
 * Persistent XPO record that ties a BDO access token to one Uzytkownik. It holds the token with
 * its expiry, the place of business the token is for, a flag for automatic refresh and a free-form
 * status text. Every setter goes through SetPropertyValue, which records the change on the object
 * so the owning session can save it.
 */
using System;
using System.ComponentModel.DataAnnotations;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki
{
    /// <summary>
    /// With optimistic locking, XPO keeps a version field and refuses to save this object if
    /// another session changed the same row after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Uzytkownik_TokenBDO : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate Id when a new record is first saved.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        Uzytkownik fUzytkownik;
        /// <summary>
        /// XPO pairs this reference with the collection on Uzytkownik that carries the same
        /// association name, so the two names must stay equal.
        /// </summary>
        [DevExpress.Xpo.Association("Uzytkownik-Uzytkownik_TokenBDO"), DisplayName("Uzytkownik")]
        public Uzytkownik Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue<Uzytkownik>(nameof(Uzytkownik), ref fUzytkownik, value); }
        }
        string fUUID;
        /// <summary>
        /// Size(40) leaves room for a 36-character UUID in its usual hyphenated form.
        /// </summary>
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }
        string fMiejsceDzialalanosci_Nazwa;
        [DisplayName("MiejsceDzialalanosci_Nazwa"), Size(255)]
        public string MiejsceDzialalanosci_Nazwa
        {
            get { return fMiejsceDzialalanosci_Nazwa; }
            set { SetPropertyValue<string>(nameof(MiejsceDzialalanosci_Nazwa), ref fMiejsceDzialalanosci_Nazwa, value); }
        }
        string fBDO_MiejsceDzialanosci;
        [DisplayName("BDO MPD (UUID)"), Size(40)]
        public string BDO_MiejsceDzialanosci
        {
            get { return fBDO_MiejsceDzialanosci; }
            set { SetPropertyValue<string>(nameof(BDO_MiejsceDzialanosci), ref fBDO_MiejsceDzialanosci, value); }
        }
        string fBDO_TokenDostepowy;
        /// <summary>
        /// The token column holds 2048 characters, while BDO_TokenDostepowy_Info further down has
        /// no length limit.
        /// </summary>
        [Size(2048), DisplayName("BDO_TokenDostepowy")]
        public string BDO_TokenDostepowy
        {
            get { return fBDO_TokenDostepowy; }
            set { SetPropertyValue<string>(nameof(BDO_TokenDostepowy), ref fBDO_TokenDostepowy, value); }
        }
        /// <summary>
        /// This stays DateTime.MinValue until a value is set.
        /// </summary>
        System.DateTime fBDO_TokenDostepowy_DataWaznosci;
        [DisplayName("Token dostępowy BDO (data ważności)"), DisplayFormat(DataFormatString = "g")]
        public System.DateTime BDO_TokenDostepowy_DataWaznosci
        {
            get { return fBDO_TokenDostepowy_DataWaznosci; }
            set { SetPropertyValue<System.DateTime>(nameof(BDO_TokenDostepowy_DataWaznosci), ref fBDO_TokenDostepowy_DataWaznosci, value); }
        }
        /// <summary>
        /// The initializer makes new records refresh automatically. A record loaded from the
        /// database takes its stored value instead.
        /// </summary>
        bool fBDO_TokenDostepowy_Odswiezaj = true;
        [DisplayName("Token dostępowy (odświeżaj automatycznie)")]
        public bool BDO_TokenDostepowy_Odswiezaj
        {
            get { return fBDO_TokenDostepowy_Odswiezaj; }
            set { SetPropertyValue<bool>(nameof(BDO_TokenDostepowy_Odswiezaj), ref fBDO_TokenDostepowy_Odswiezaj, value); }
        }
        string fBDO_TokenDostepowy_Info;
        [Size(SizeAttribute.Unlimited), DisplayName("Token dostępowy (status)")]
        public string BDO_TokenDostepowy_Info
        {
            get { return fBDO_TokenDostepowy_Info; }
            set { SetPropertyValue<string>(nameof(BDO_TokenDostepowy_Info), ref fBDO_TokenDostepowy_Info, value); }
        }
        /// <summary>
        /// Used for records created in a given session. The parameterless constructor binds the
        /// object to XPO's default session.
        /// </summary>
        public Uzytkownik_TokenBDO(Session session) : base(session) { }
        public Uzytkownik_TokenBDO() { }
        /// <summary>
        /// AfterConstruction runs for objects created in code, not for ones loaded from the
        /// database, so defaults for new records belong here.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
