using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Optimistic locking makes XPO check the row's version when saving, so a save over a row
    /// changed by another session since it was loaded fails instead of overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_UrzadGminy : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Key(true) lets the database generate the key; leave it unset on new objects.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }
        int fId;

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID { get => fUUID; set => SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        string fUUID;

        [Size(512)]
        [DisplayName("Nazwa")]
        public string Nazwa { get => fNazwa; set => SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        string fNazwa;

        [Size(20)]
        [DisplayName("NIP")]
        public string NIP { get => fNIP; set => SetPropertyValue<string>(nameof(NIP), ref fNIP, value); }
        string fNIP;

        [DisplayName("Adres")]
        [Size(1024)]
        public string Adres { get => fAdres; set => SetPropertyValue<string>(nameof(Adres), ref fAdres, value); }
        string fAdres;

        [Size(512)]
        [DisplayName("Wydział")]
        public string Wydzial { get => fWydzial; set => SetPropertyValue<string>(nameof(Wydzial), ref fWydzial, value); }
        string fWydzial;

        [DisplayName("Aktywny")]
        public bool Aktywny
        {
            get { return fAktywny; }
            set { SetPropertyValue<bool>(nameof(Aktywny), ref fAktywny, value); }
        }
        bool fAktywny;

        public BDO_UrzadGminy(Session session) : base(session) { }
        public BDO_UrzadGminy() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Null parts print as empty text, so a record with no NIP shows "Nazwa (), ...".
        /// </summary>
        public override string ToString() => $"{this.Nazwa} ({this.NIP}), {this.Wydzial}, {this.Adres}";
    }
}
