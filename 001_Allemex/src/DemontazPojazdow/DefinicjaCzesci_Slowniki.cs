using System;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>An entry of the part windows' picking lists: its Guid key, name and archive flag.</summary>
    [NonPersistent]
    public abstract class PozycjaSlownika : XPLiteObject
    {
        protected PozycjaSlownika() : base() { }
        protected PozycjaSlownika(Session session) : base(session) { }

        Guid fOid;
        [Key(true)]
        public Guid Oid { get { return fOid; } set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        bool fArchiwum;
        public bool Archiwum { get { return fArchiwum; } set { SetPropertyValue<bool>(nameof(Archiwum), ref fArchiwum, value); } }
    }

    /// <summary>A sales category a part definition is filed under (picked by name, found by its Guid key).</summary>
    public class Kategoria : PozycjaSlownika
    {
        public Kategoria() : base() { }
        public Kategoria(Session session) : base(session) { }
    }

    /// <summary>A storage location a part lies in.</summary>
    public class Polozenie : PozycjaSlownika
    {
        public Polozenie() : base() { }
        public Polozenie(Session session) : base(session) { }
    }

    /// <summary>A waste code a part is recorded under: its name, code, kind and search tag (the code without dots).</summary>
    public class Odpad : PozycjaSlownika
    {
        public Odpad() : base() { }
        public Odpad(Session session) : base(session) { }

        string fKodOdpadu;
        [Size(20)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>(nameof(KodOdpadu), ref fKodOdpadu, value); } }

        string fRodzajOdpadu;
        [Size(255)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue<string>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); } }

        string fTagInformation;
        [Size(255)]
        public string TagInformation { get { return fTagInformation; } set { SetPropertyValue<string>(nameof(TagInformation), ref fTagInformation, value); } }
    }

    /// <summary>A part name of the car-parts catalogue, for one production year, make, type and model.</summary>
    public class Nazwa_CzesciAutomobilowych : PozycjaSlownika
    {
        public Nazwa_CzesciAutomobilowych() : base() { }
        public Nazwa_CzesciAutomobilowych(Session session) : base(session) { }

        int fRokProdukcji;
        public int RokProdukcji { get { return fRokProdukcji; } set { SetPropertyValue<int>(nameof(RokProdukcji), ref fRokProdukcji, value); } }

        string fMarka;
        [Size(255)]
        public string Marka { get { return fMarka; } set { SetPropertyValue<string>(nameof(Marka), ref fMarka, value); } }

        string fTyp;
        [Size(255)]
        public string Typ { get { return fTyp; } set { SetPropertyValue<string>(nameof(Typ), ref fTyp, value); } }

        string fModel;
        [Size(255)]
        public string Model { get { return fModel; } set { SetPropertyValue<string>(nameof(Model), ref fModel, value); } }
    }
}
