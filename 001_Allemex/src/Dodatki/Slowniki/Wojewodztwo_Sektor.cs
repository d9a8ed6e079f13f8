/*
 * Stores one named sector belonging to a voivodeship. Its Wojewodztwo reference is the
 * single-object end of the association whose collection end is Wojewodztwo.Sektory.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.Slowniki
{
    [OptimisticLocking(true)]
    public class Wojewodztwo_Sektor : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        Wojewodztwo fWojewodztwo;
        /// <summary>
        /// Must carry the same association name as Wojewodztwo.Sektory. Assigning a voivodeship
        /// here also places the sector in that collection.
        /// </summary>
        [Association("Wojewodztwo-Wojewodztwo_Sektor")]
        public Wojewodztwo Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<Wojewodztwo>(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        public Wojewodztwo_Sektor(Session session) : base(session) { }
        public Wojewodztwo_Sektor() : base() { }
        public override void AfterConstruction() { }


        /// <summary>
        /// Shows only the name, and a null name gives an empty string.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}", fNazwa);
        }

    }
}
