using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model;

/// <summary>
/// Recycling installation entry for one business location within a report.
/// </summary>
[OptimisticLocking(true)]
public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD : XPLiteObject, IdsObiekt
{
    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD(Session session) : base(session) { }

    public BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD() : base(Session.DefaultSession) { }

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

    /// <summary>
    /// The name must match the report's Dzial_XIII_Instalacje_Recykling collection.
    /// </summary>
    [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD")]
    [DisplayName("Sprawozdanie")]
    public BDO_Sprawozdanie_Odpady Sprawozdanie
    {
        get { return fSprawozdanie; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
    }

    private BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;

    [DisplayName("Miejsce działalności")]
    public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
    {
        get { return fMiejsceDzialalnosci; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
    }

    #region Odpady

    /// <summary>
    /// Aggregated: deleting this entry also deletes its waste lines, and they are saved with it.
    /// </summary>
    [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_Odpad"), Aggregated]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_Odpad> Odpady
    {
        get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_Odpad>(nameof(Odpady)); }
    }
    #endregion Odpady
}
