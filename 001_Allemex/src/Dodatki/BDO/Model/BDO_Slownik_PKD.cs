/*
 * Persists one entry of a PKD dictionary: its symbol, a description of up to 512 characters and a
 * numeric identifier kept separately from the database key. Kod and KodZOpisem are read-only
 * aliases of Symbol under the names other code reads it by.
 */
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using System.Xml.XPath;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BDO.Model
{    
    /// <summary>
    /// Optimistic locking makes XPO refuse a save when another session changed the row after it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Slownik_PKD : XPLiteObject, IdsObiekt
    {
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }
        int fId;

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID { get => fUUID; set => SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        string fUUID;

        /// <summary>
        /// Symbol is limited to 20 characters, and both non-persistent aliases below return it
        /// unchanged.
        /// </summary>
        [Size(20)]
        [DisplayName("Symbol")]
        public string Symbol { get => fSymbol; set => SetPropertyValue<string>(nameof(Symbol), ref fSymbol, value); }
        string fSymbol;

        [DisplayName("Opis")]
        [Size(512)]
        public string Opis { get => fOpis; set => SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        string fOpis;

        /// <summary>
        /// This identifier is a plain stored number, independent of the generated Id key.
        /// </summary>
        [DisplayName("Identyfikator")]
        public int Identyfikator { get => fIdentyfikator; set => SetPropertyValue<int>(nameof(Identyfikator), ref fIdentyfikator, value); }
        int fIdentyfikator;



        public BDO_Slownik_PKD(Session session) : base(session) { }
        public BDO_Slownik_PKD() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        public static Blad_ViewModel UtworzDomyslny()
        {
            return null;
        }

        /// <summary>
        /// The code under the name the waste report reads it (the Symbol).
        /// </summary>
        [NonPersistent]
        public string Kod => Symbol;

        /// <summary>The code as a branch keeps it (DefinicjaOddzialu_PKD.PKD_Kod).</summary>
        [NonPersistent]
        public string KodZOpisem => Symbol;
    }
}
