using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// The register's objects the waste report points at (stations, vehicles, installations,
    /// companies, waste codes) and the rows the report's import adds: each is kept under the
    /// register's identifier.
    /// </summary>
    [NonPersistent]
    public abstract class BDO_Sprawozdanie_Odpady_ObiektBDO : XPLiteObject, IdsObiekt
    {
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }
        int fId;

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID { get => fUUID; set => SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        string fUUID;

        protected BDO_Sprawozdanie_Odpady_ObiektBDO(Session session) : base(session) { }
        protected BDO_Sprawozdanie_Odpady_ObiektBDO() : base() { }

        public override string ToString() { return UUID; }
    }

    /// <summary>
    /// A waste code of the register's catalogue: the code ("16 01 04*") and, for the parts of
    /// dismantled vehicles, the typical mass of one piece (1 where a piece has no mass of its own).
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Odpad : BDO_Sprawozdanie_Odpady_ObiektBDO
    {
        [DisplayName("Kod")]
        [Size(20)]
        public string Kod { get => fKod; set => SetPropertyValue<string>(nameof(Kod), ref fKod, value); }
        string fKod;

        [DisplayName("Masa")]
        public decimal Masa { get => fMasa; set => SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        decimal fMasa;

        public BDO_Odpad(Session session) : base(session) { }
        public BDO_Odpad() : base() { }

        public override string ToString() { return Kod; }
    }

    /// <summary>A dismantling station (a place of business) of the register.</summary>
    [OptimisticLocking(true)]
    public class BDO_StacjaDemontazu_Stacja : BDO_Sprawozdanie_Odpady_ObiektBDO
    {
        public BDO_StacjaDemontazu_Stacja(Session session) : base(session) { }
        public BDO_StacjaDemontazu_Stacja() : base() { }
    }

    /// <summary>A vehicle taken in by a dismantling station, of the register.</summary>
    [OptimisticLocking(true)]
    public class BDO_Pojazd : BDO_Sprawozdanie_Odpady_ObiektBDO
    {
        public BDO_Pojazd(Session session) : base(session) { }
        public BDO_Pojazd() : base() { }
    }

    /// <summary>A company waste was handed to, of the register.</summary>
    [OptimisticLocking(true)]
    public class BDO_DaneFirmy : BDO_Sprawozdanie_Odpady_ObiektBDO
    {
        public BDO_DaneFirmy(Session session) : base(session) { }
        public BDO_DaneFirmy() : base() { }
    }

    /// <summary>An installation (where waste is stored or processed) of the register.</summary>
    [OptimisticLocking(true)]
    public class BDO_Instalacja : BDO_Sprawozdanie_Odpady_ObiektBDO
    {
        public BDO_Instalacja(Session session) : base(session) { }
        public BDO_Instalacja() : base() { }
    }

    /// <summary>
    /// An entry of one of the register's small dictionaries the report's rows point at: its
    /// description; the subclasses hold the register's number or symbol (ID).
    /// </summary>
    [NonPersistent]
    public abstract class BDO_Sprawozdanie_Odpady_PozycjaSlownika : BDO_Sprawozdanie_Odpady_ObiektBDO
    {
        [DisplayName("Opis")]
        [Size(512)]
        public string Opis { get => fOpis; set => SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        string fOpis;

        protected BDO_Sprawozdanie_Odpady_PozycjaSlownika(Session session) : base(session) { }
        protected BDO_Sprawozdanie_Odpady_PozycjaSlownika() : base() { }

        public override string ToString() { return Opis; }
    }

    /// <summary>A way of storing waste at the end of the year (section XIII).</summary>
    [OptimisticLocking(true)]
    public class BDO_RodzajMagazynowania : BDO_Sprawozdanie_Odpady_PozycjaSlownika
    {
        public int ID { get => fID; set => SetPropertyValue<int>(nameof(ID), ref fID, value); }
        int fID;

        public BDO_RodzajMagazynowania(Session session) : base(session) { }
        public BDO_RodzajMagazynowania() : base() { }
    }

    /// <summary>A disposal process (section XIII), by its symbol (D1, D10, ...).</summary>
    [OptimisticLocking(true)]
    public class BDO_RodzajeDzialaniaUnieszkodliwianie : BDO_Sprawozdanie_Odpady_PozycjaSlownika
    {
        [Size(20)]
        public string ID { get => fID; set => SetPropertyValue<string>(nameof(ID), ref fID, value); }
        string fID;

        public BDO_RodzajeDzialaniaUnieszkodliwianie(Session session) : base(session) { }
        public BDO_RodzajeDzialaniaUnieszkodliwianie() : base() { }
    }

    /// <summary>A kind of entry of section IX (collecting).</summary>
    [OptimisticLocking(true)]
    public class SprawozdanieOdpadowe_Dzial_IX_RodzajWpisu : BDO_Sprawozdanie_Odpady_PozycjaSlownika
    {
        public int ID { get => fID; set => SetPropertyValue<int>(nameof(ID), ref fID, value); }
        int fID;

        public SprawozdanieOdpadowe_Dzial_IX_RodzajWpisu(Session session) : base(session) { }
        public SprawozdanieOdpadowe_Dzial_IX_RodzajWpisu() : base() { }
    }

    /// <summary>A stage of storing of section IX (collecting).</summary>
    [OptimisticLocking(true)]
    public class SprawozdanieOdpadowe_Dzial_IX_EtapMagazynowania : BDO_Sprawozdanie_Odpady_PozycjaSlownika
    {
        public int ID { get => fID; set => SetPropertyValue<int>(nameof(ID), ref fID, value); }
        int fID;

        public SprawozdanieOdpadowe_Dzial_IX_EtapMagazynowania(Session session) : base(session) { }
        public SprawozdanieOdpadowe_Dzial_IX_EtapMagazynowania() : base() { }
    }
}
