/*
 * Persists one municipality (province, county, name, kind and an identifier) as an XPO object, and
 * seeds a fixed starter list of them. UtworzDomyslne opens its own unit of work, loads the
 * existing rows into a collection, and calls DodajWpis once per entry. DodajWpis creates an object
 * only when no loaded row has the same Identyfikator, so repeated seeding adds no duplicates of
 * rows already in the database. Nothing is saved until UtworzDomyslne commits at the end.
 */
using System.Linq;
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// With optimistic locking on, XPO checks on save that the row was not changed by another
    /// session since it was loaded, and fails the save if it was.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Gmina : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Key(true) lets the database generate the key, so new objects get their Id when they are
        /// committed.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }
        int fId;

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID { get => fUUID; set => SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        string fUUID;

        [DisplayName("Nazwa")]
        [Size(100)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        string fNazwa;

        [DisplayName("Identyfikator")]
        [Size(100)]
        public string Identyfikator { get => fIdentyfikator; set => SetPropertyValue<string>(nameof(Identyfikator), ref fIdentyfikator, value); }
        string fIdentyfikator;

        [DisplayName("Powiat")]
        [Size(100)]
        public string Powiat { get => fPowiat; set => SetPropertyValue<string>(nameof(Powiat), ref fPowiat, value); }
        string fPowiat;

        [DisplayName("Województwo")]
        [Size(100)]
        public string Wojewodztwo { get => fWojewodztwo; set => SetPropertyValue<string>(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        string fWojewodztwo;

        [DisplayName("Rodzaj gminy")]
        [Size(100)]
        public string RodzajGminy { get => fRodzajGminy; set => SetPropertyValue<string>(nameof(RodzajGminy), ref fRodzajGminy, value); }
        string fRodzajGminy;

        public BDO_Gmina(Session session) : base(session) { }
        public BDO_Gmina() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Fields are joined with single spaces from the widest unit down, e.g. "WIELKOPOLSKIE
        /// Gostyński Krobia" for the fourth seeded entry; a null field leaves an empty slot between
        /// the spaces.
        /// </summary>
        public override string ToString() => $"{this.Wojewodztwo} {this.Powiat} {this.Nazwa}";

        public static void UtworzDomyslne()
        {
            using UnitOfWork Sesja = KonfiguracjaBD.PolaczenieZBazaDanych();

            // The collection reads every BDO_Gmina row through Sesja, and DodajWpis searches it to
            // skip identifiers that already exist.
            XPCollection<BDO_Gmina> Dane = new XPCollection<BDO_Gmina>(Sesja);
            Dane.Session = Sesja;


            // Arguments follow DodajWpis's order: identifier, province, county, municipality name,
            // kind; the identifier alone decides whether an entry is skipped.
            DodajWpis(Sesja, Dane, "0802011", "WIELKOPOLSKIE", "Gostyński", "Miejska Gmina Gostyń", "gmina miejska");
            DodajWpis(Sesja, Dane, "0802022", "WIELKOPOLSKIE", "Gostyński", "Pogorzela", "gmina miejsko-wiejska");
            DodajWpis(Sesja, Dane, "0802032", "WIELKOPOLSKIE", "Gostyński", "Borek Wielkopolski", "gmina miejsko-wiejska");
            DodajWpis(Sesja, Dane, "0802043", "WIELKOPOLSKIE", "Gostyński", "Krobia", "gmina wiejska");
            DodajWpis(Sesja, Dane, "0802053", "WIELKOPOLSKIE", "Gostyński", "Piaski", "gmina wiejska");

            // The new objects exist only inside the unit of work until this commit; returning
            // before it would save none of them.
            Sesja.CommitTransaction();
            Sesja.Disconnect();

        }
        /// <summary>
        /// The duplicate test compares Identyfikator exactly against the rows in Dane, so it cannot
        /// see objects created earlier in the same unit of work that Dane does not contain. UUID is
        /// left unset.
        /// </summary>
        internal static void DodajWpis(UnitOfWork Sesja, XPCollection<BDO_Gmina> Dane, string Identyfikator, string Wojewodztwo, string Powiat, string Gmina, string Rodzaj)
        {
            if (Dane.FirstOrDefault(p => p.Identyfikator == Identyfikator) is null)
            {
                // The object is not assigned anywhere: constructing it with Sesja is enough for
                // the unit of work to track it and insert it on commit.
                new BDO_Gmina(Sesja)
                {
                    Wojewodztwo = Wojewodztwo,
                    Powiat = Powiat,
                    Nazwa = Gmina,
                    RodzajGminy = Rodzaj,
                    Identyfikator = Identyfikator,
                };
            }
        }
    }
}
