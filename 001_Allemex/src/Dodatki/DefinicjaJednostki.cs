using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    /// <summary>
    /// OptimisticLocking makes XPO keep a lock field and refuse a save when the row changed after
    /// it was loaded.
    /// </summary>
    [Persistent("DefinicjaJednostki")]
    [OptimisticLocking(true)]
    public class DefinicjaJednostki : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fSymbol;
        private decimal fPrzelicznikKg;
        private int fIloscPoPrzecinku;
        /// <summary>
        /// New units start as default; UtworzDomyslne sets the flag to false on all but kilogram,
        /// so only kilogram keeps it.
        /// </summary>
        private bool fDomyslna = true;

        public DefinicjaJednostki()
            : base() { }

        public DefinicjaJednostki(Session session) : base(session) { }

        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) lets the id be generated when the object is first saved.
        /// </summary>
        [Key(true), Persistent("id")]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }


        [Size(20)]
        public string Symbol { get { return fSymbol; } set { SetPropertyValue(nameof(Symbol), ref fSymbol, value); } }

        public decimal PrzelicznikKg { get { return fPrzelicznikKg; } set { SetPropertyValue(nameof(PrzelicznikKg), ref fPrzelicznikKg, value); } }

        public int IloscPoPrzecinku { get { return fIloscPoPrzecinku; } set { SetPropertyValue(nameof(IloscPoPrzecinku), ref fIloscPoPrzecinku, value); } }

        [DevExpress.Xpo.DisplayName("Domyślna")]
        public bool Domyslna { get { return fDomyslna; } set { SetPropertyValue(nameof(Domyslna), ref fDomyslna, value); } }

        public override string ToString()
        {
            // Returns null for every unit, not its name or symbol.
            return null;
        }


        /// <summary>
        /// A database without units gets those the program's documents use: kilogram, megagram
        /// (1000 kg, the waste records' unit) and piece (no mass); kilogram is the default one.
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Any existing row, of any unit, stops the seeding, so a database that lost only
            // kilogram does not get it back.
            if (new XPCollection<DefinicjaJednostki>(Session.DefaultSession).Count > 0)
                return;
            new DefinicjaJednostki(Session.DefaultSession) { Nazwa = "kilogram", Symbol = "kg", PrzelicznikKg = 1 }.Save();
            new DefinicjaJednostki(Session.DefaultSession) { Nazwa = "megagram", Symbol = "Mg", PrzelicznikKg = 1000, Domyslna = false }.Save();
            // PrzelicznikKg is left at 0 for pieces.
            new DefinicjaJednostki(Session.DefaultSession) { Nazwa = "sztuka", Symbol = "szt.", Domyslna = false }.Save();
        }

        /// <summary>
        /// This overload and the other lookups return 0, the default decimal or null for any symbol
        /// or session.
        /// </summary>
        public static decimal PobierzPrzelicznik(UnitOfWork Sesja, string Symbol)
        {
            return default(decimal);
        }

        public static decimal PobierzPrzelicznik(string Symbol)
        {
            return default(decimal);
        }

        public static int PobierzFormatowanie(string Symbol)
        {
            return 0;
        }

        public static int PobierzFormatowanie(Session Sesja, string Symbol)
        {
            return 0;
        }

        public static string PobierzDomyslna()
        {
            return null;
        }

        public static int PobierzFormatowanie(XPCollection<DefinicjaJednostki> Slownik, string Symbol)
        {
            return 0;
        }

        public static decimal PobierzPrzelicznik(string Symbol, XPCollection<DefinicjaJednostki> Kolekcja)
        {
            return default(decimal);
        }

        public static XPCollection<DefinicjaJednostki> GenerujListe(Session sesja)
        {
            return null;
        }

        public static List<string> GenerujSymbole()
        {
            return null;
        }

        /// <summary>
        /// Leaves the combo box and its selection unchanged.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, string Jednostka)
        {
        }
    }
}
