/*
 * Persists one place-of-business row of the warehouse-stock list in section XIII, with its
 * installations. Waste lines reach the row by two Aggregated routes, directly through Odpady and
 * per installation through each installation's Odpady. Both collections hold
 * BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad but use different association names. XPO
 * pairs each collection with the waste-line reference that carries the same name, so each route
 * ties to its own reference.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model;

[OptimisticLocking(true)]
public class BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD : XPLiteObject, IdsObiekt
{
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD(Session session) : base(session) { }

    /// <summary>
    /// This constructor binds the row to Session.DefaultSession. The report, installations and
    /// waste lines linked to it must come from that same session.
    /// </summary>
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD() : base(Session.DefaultSession) { }

    public override void AfterConstruction() { base.AfterConstruction(); }

    private int fId;
    [DevExpress.Xpo.Key(true)]
    public int Id
    {
        get { return fId; }
        set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
    }

    private string fUUID;
    [Size(40)]
    [DisplayName("UUID")]
    public string UUID
    {
        get { return fUUID; }
        set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
    }

    private BDO_Sprawozdanie_Odpady fSprawozdanie;

    [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD")]
    [DisplayName("Sprawozdanie")]
    public BDO_Sprawozdanie_Odpady Sprawozdanie
    {
        get { return fSprawozdanie; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
    }

    private BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;

    [DisplayName("MiejsceDzialalnosci")]
    public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
    {
        get { return fMiejsceDzialalnosci; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
    }

    #region Odpady

    /// <summary>
    /// The association name here does not reuse this class's own name as the other collections do.
    /// The waste-line reference must carry exactly this string for XPO to pair them. Aggregated
    /// saves and deletes the lines with the row.
    /// </summary>
    [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad"), Aggregated]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad> Odpady
    {
        get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad>(nameof(Odpady)); }
    }
    #endregion Odpady

    /// <summary>
    /// The place of business under the name the report's import gives it (MiejsceDzialalnosci),
    /// the register's station and the installations with their waste.
    /// </summary>
    [NonPersistent]
    public BDO_Sprawozdanie_Odpady_MPD MPD
    {
        // MPD forwards to MiejsceDzialalnosci, so it is a second name for the same stored
        // reference and adds no column.
        get { return MiejsceDzialalnosci; }
        set { MiejsceDzialalnosci = value; }
    }

    /// <summary>
    /// This plain reference has no association and stores only the station's key.
    /// </summary>
    BDO_StacjaDemontazu_Stacja fStacja;
    [DevExpress.Xpo.DisplayName("Stacja")]
    public BDO_StacjaDemontazu_Stacja Stacja
    {
        get { return fStacja; }
        set { SetPropertyValue<BDO_StacjaDemontazu_Stacja>(nameof(Stacja), ref fStacja, value); }
    }

    [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja"), Aggregated]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja> Instalacje
    {
        get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja>(nameof(Instalacje)); }
    }
}

/// <summary>
/// An installation of the place of business in this section XIII table (import from the register).
/// </summary>
[OptimisticLocking(true)]
public class BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja : BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja
{
    BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD fMPD;
    /// <summary>
    /// This association name matches the one on Instalacje, so XPO keeps the installation list and
    /// this back-reference in step.
    /// </summary>
    [DevExpress.Xpo.DisplayName("MPD"), Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja")]
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD MPD
    {
        get { return fMPD; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD>(nameof(MPD), ref fMPD, value); }
    }

    /// <summary>
    /// Only the warehouse installation carries a PKD reference. It is a plain foreign key with no
    /// back-collection.
    /// </summary>
    BDO_Slownik_PKD fPKD;
    [DevExpress.Xpo.DisplayName("PKD")]
    public BDO_Slownik_PKD PKD
    {
        get { return fPKD; }
        set { SetPropertyValue<BDO_Slownik_PKD>(nameof(PKD), ref fPKD, value); }
    }

    /// <summary>
    /// These lines belong to this installation and are deleted with it. The same waste-line class
    /// also appears in the row-level Odpady list under another association name.
    /// </summary>
    [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad"), Aggregated]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad> Odpady
    {
        get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_Odpad>(nameof(Odpady)); }
    }

    /// <summary>
    /// The installation's entry as it is sent to the register (its Zatwierdzony flag says whether).
    /// </summary>
    [NonPersistent]
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja Wytworzony => this;

    public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja(Session session) : base(session) { }
    /// <summary>
    /// base() delegates to the parameterless constructor of
    /// BDO_Sprawozdanie_Odpady_Dzial_XIII_MPD_Instalacja, which decides the session.
    /// </summary>
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD_Instalacja() : base() { }
}
