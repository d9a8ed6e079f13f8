using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A range of years (Rok to RokDo) that equipment groups belong to.</summary>
    public class UKS_Sprzet_Grupa_Zakres : XPObject
    {
        public UKS_Sprzet_Grupa_Zakres() : base() { }
        public UKS_Sprzet_Grupa_Zakres(Session session) : base(session) { }

        string fRok;
        /// <summary>The first year of the range (a full year, e.g. 1999).</summary>
        public string Rok { get { return fRok; } set { SetPropertyValue<string>(nameof(Rok), ref fRok, value); } }

        string fRokDo;
        /// <summary>The last year of the range.</summary>
        public string RokDo { get { return fRokDo; } set { SetPropertyValue<string>(nameof(RokDo), ref fRokDo, value); } }

        [Association("UKS_Sprzet_Grupa_Zakres-Grupy")]
        public XPCollection<UKS_Sprzet_Grupa> Grupy { get { return GetCollection<UKS_Sprzet_Grupa>(nameof(Grupy)); } }

        [NonPersistent]
        public UnitOfWork MyUnitOfWork { get { return Session as UnitOfWork; } }
    }

    /// <summary>An equipment group (its number and name) that the equipment cards belong to.</summary>
    public class UKS_Sprzet_Grupa : XPLiteObject
    {
        public UKS_Sprzet_Grupa() : base() { }
        public UKS_Sprzet_Grupa(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        /// <summary>The group's key, as the line window's queries name it.</summary>
        [NonPersistent]
        public int Oid { get { return Id; } }

        string fNrGrupy;
        public string NrGrupy { get { return fNrGrupy; } set { SetPropertyValue<string>(nameof(NrGrupy), ref fNrGrupy, value); } }

        string fNazwaGrupy;
        public string NazwaGrupy { get { return fNazwaGrupy; } set { SetPropertyValue<string>(nameof(NazwaGrupy), ref fNazwaGrupy, value); } }

        UKS_Sprzet_Grupa_Zakres fZakres;
        /// <summary>The range of years the group belongs to.</summary>
        [Association("UKS_Sprzet_Grupa_Zakres-Grupy")]
        public UKS_Sprzet_Grupa_Zakres Zakres { get { return fZakres; } set { SetPropertyValue<UKS_Sprzet_Grupa_Zakres>(nameof(Zakres), ref fZakres, value); } }

        [Association("UKS_Sprzet_Grupa-Rodzaje")]
        public XPCollection<UKS_Sprzet_Grupa_Rodzaj> Rodzaje { get { return GetCollection<UKS_Sprzet_Grupa_Rodzaj>(nameof(Rodzaje)); } }

        [NonPersistent]
        public UnitOfWork MyUnitOfWork { get { return Session as UnitOfWork; } }
    }

    /// <summary>A kind of equipment within a group (its number and name).</summary>
    public class UKS_Sprzet_Grupa_Rodzaj : XPLiteObject
    {
        public UKS_Sprzet_Grupa_Rodzaj() : base() { }
        public UKS_Sprzet_Grupa_Rodzaj(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }

        /// <summary>The kind's key, as the line window's queries name it.</summary>
        [NonPersistent]
        public int Oid { get { return Id; } }

        UKS_Sprzet_Grupa fGrupa;
        [Association("UKS_Sprzet_Grupa-Rodzaje")]
        public UKS_Sprzet_Grupa Grupa { get { return fGrupa; } set { SetPropertyValue<UKS_Sprzet_Grupa>(nameof(Grupa), ref fGrupa, value); } }

        string fNrRodzaju;
        public string NrRodzaju { get { return fNrRodzaju; } set { SetPropertyValue<string>(nameof(NrRodzaju), ref fNrRodzaju, value); } }

        string fNazwaRodzaju;
        public string NazwaRodzaju { get { return fNazwaRodzaju; } set { SetPropertyValue<string>(nameof(NazwaRodzaju), ref fNazwaRodzaju, value); } }

        [NonPersistent]
        public UnitOfWork MyUnitOfWork { get { return Session as UnitOfWork; } }
    }
}
