using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki.Model
{
    /// <summary>
    /// A department of the dictionary, with the departments (processes) it takes in.
    /// </summary>
    public class Slownik_Dzial : XPLiteObject
    {
        public Slownik_Dzial() : base() { }
        public Slownik_Dzial(Session session) : base(session) { }

        Guid fOid;
        [Key(true)]
        public Guid Oid
        {
            get { return fOid; }
            set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// The departments this one takes in; Nadrzedne is the other side of the same link.
        /// </summary>
        [Association("Slownik_Dzial-xSlZmienny")]
        public XPCollection<Slownik_Dzial> xSlZmienny { get { return GetCollection<Slownik_Dzial>(nameof(xSlZmienny)); } }

        [Association("Slownik_Dzial-xSlZmienny")]
        public XPCollection<Slownik_Dzial> Nadrzedne { get { return GetCollection<Slownik_Dzial>(nameof(Nadrzedne)); } }

        public static Slownik_Dzial StaticGetObjectByKey(Session Sesja, object Klucz)
        {
            return Sesja.GetObjectByKey<Slownik_Dzial>(Klucz);
        }

        /// <summary>
        /// Writes the name into the department of that key (a new one of the unit of work too) and commits the unit of work, new
        /// departments made in it included.
        /// </summary>
        public static void StaticEdit(UnitOfWork Sesja, Guid Oid, string Nazwa)
        {
            var dzial = Sesja.GetObjectByKey<Slownik_Dzial>(Oid) ?? Sesja.GetObjectsToSave().OfType<Slownik_Dzial>().FirstOrDefault(o => o.Oid == Oid);
            if (dzial != null) dzial.Nazwa = Nazwa;
            Sesja.CommitChanges();
        }
    }
}
