using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>An equipment group (its number and name) that the equipment cards belong to.</summary>
    public class UKS_Sprzet_Grupa : XPLiteObject
    {
        public UKS_Sprzet_Grupa() : base() { }
        public UKS_Sprzet_Grupa(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        string fNrGrupy;
        public string NrGrupy { get { return fNrGrupy; } set { SetPropertyValue<string>(nameof(NrGrupy), ref fNrGrupy, value); } }

        string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }
    }

    /// <summary>A kind of equipment within a group (its number and name).</summary>
    public class UKS_Sprzet_Grupa_Rodzaj : XPLiteObject
    {
        public UKS_Sprzet_Grupa_Rodzaj() : base() { }
        public UKS_Sprzet_Grupa_Rodzaj(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        UKS_Sprzet_Grupa fGrupa;
        public UKS_Sprzet_Grupa Grupa { get { return fGrupa; } set { SetPropertyValue<UKS_Sprzet_Grupa>(nameof(Grupa), ref fGrupa, value); } }

        string fNrRodzaju;
        public string NrRodzaju { get { return fNrRodzaju; } set { SetPropertyValue<string>(nameof(NrRodzaju), ref fNrRodzaju, value); } }

        string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }
    }
}
