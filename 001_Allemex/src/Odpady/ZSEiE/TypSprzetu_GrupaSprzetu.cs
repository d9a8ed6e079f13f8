/*
 * Maps two XPO persistent classes: equipment groups by number and full name, and ways of treatment
 * by kind number and waste symbol. Both have integer keys that the database generates. Each setter
 * goes through SetPropertyValue so that XPO tracks the change.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>A group of electrical and electronic equipment, by its number and full name.</summary>
    public class TypSprzetu_GrupaSprzetu : XPLiteObject
    {
        /// <summary>
        /// The parameterless constructor uses XPO's default session; pass a session to create the
        /// object in a given unit of work.
        /// </summary>
        public TypSprzetu_GrupaSprzetu() : base() { }
        public TypSprzetu_GrupaSprzetu(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        int fNrGrupy;
        /// <summary>
        /// Nothing here makes the number unique, so two groups may share one.
        /// </summary>
        public int NrGrupy { get { return fNrGrupy; } set { SetPropertyValue<int>(nameof(NrGrupy), ref fNrGrupy, value); } }

        string fNazwaPelna;
        [Size(255)]
        public string NazwaPelna { get { return fNazwaPelna; } set { SetPropertyValue<string>(nameof(NazwaPelna), ref fNazwaPelna, value); } }
    }

    /// <summary>A way of treating a group's equipment: its kind number and the code of the waste it gives.</summary>
    public class TypSprzetu_GrupaSprzetu_SposobTraktowania : XPLiteObject
    {
        public TypSprzetu_GrupaSprzetu_SposobTraktowania() : base() { }
        public TypSprzetu_GrupaSprzetu_SposobTraktowania(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        string fNrRodzaju;
        /// <summary>
        /// NrRodzaju is text of at most 20 characters, not an int like NrGrupy.
        /// </summary>
        [Size(20)]
        public string NrRodzaju { get { return fNrRodzaju; } set { SetPropertyValue<string>(nameof(NrRodzaju), ref fNrRodzaju, value); } }

        string fOdpad_Symbol;
        [Size(20)]
        public string Odpad_Symbol { get { return fOdpad_Symbol; } set { SetPropertyValue<string>(nameof(Odpad_Symbol), ref fOdpad_Symbol, value); } }
    }
}
