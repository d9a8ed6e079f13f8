using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.OknaDokumentow
{
    /// <summary>
    /// A named setting of the program kept in its database (Nazwa, Wartosc);
    /// Ustawienia_Programu reads the settings the document windows use from the session's rows.
    /// </summary>
    [Persistent("ustawienia_programu")]
    public class UstawieniaProgramu : XPLiteObject
    {
        public UstawieniaProgramu() : base() { }
        public UstawieniaProgramu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        string fWartosc;
        [Size(SizeAttribute.Unlimited)]
        public string Wartosc { get { return fWartosc; } set { SetPropertyValue<string>(nameof(Wartosc), ref fWartosc, value); } }

        /// <summary>The stored settings, read from the rows of this object's session.</summary>
        [NonPersistent]
        public UstawieniaProgramu_Parametry Ustawienia_Programu => new UstawieniaProgramu_Parametry(Session);

        /// <summary>The value of the setting of that name, or null when it is not stored.</summary>
        public static string Wartosc_Ustawienia(Session Sesja, string Nazwa)
        {
            return new XPCollection<UstawieniaProgramu>(Sesja, CriteriaOperator.Parse("Nazwa=?", Nazwa)).FirstOrDefault()?.Wartosc;
        }
    }

    /// <summary>The program's stored settings, grouped as the windows read them.</summary>
    public class UstawieniaProgramu_Parametry
    {
        public UstawieniaProgramu_Parametry(Session Sesja)
        {
            Parametry_MiesiacDomyslny = new UstawieniaProgramu_MiesiacDomyslny
            {
                Active = Wlaczone(Sesja, "MiesiacDomyslny_Active"),
                NasWSP = Wlaczone(Sesja, "MiesiacDomyslny_NasWSP")
            };
        }

        /// <summary>The default-month settings of the document lists.</summary>
        public UstawieniaProgramu_MiesiacDomyslny Parametry_MiesiacDomyslny { get; }

        static bool Wlaczone(Session Sesja, string Nazwa)
        {
            string Wartosc = UstawieniaProgramu.Wartosc_Ustawienia(Sesja, Nazwa);
            return Wartosc == "1" || string.Equals(Wartosc, "true", System.StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Default-month settings: Active turns them on; NasWSP limits the lists of the current day to
    /// the documents of the user's own organisational unit.
    /// </summary>
    public class UstawieniaProgramu_MiesiacDomyslny
    {
        public bool Active { get; set; }
        public bool NasWSP { get; set; }
    }
}
