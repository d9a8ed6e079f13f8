/*
 * Persists one waste report through DevExpress XPO and roots three one-to-many lists of section
 * XIII place-of-business rows: recycling installations, recovery installation and warehouse stock.
 * Each list is paired with a child's Sprawozdanie reference by an identical association name, and
 * XPO keeps both ends in step. None of the three collections is Aggregated, so XPO does not save
 * or delete them together with the report.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model;

/// <summary>
/// OptimisticLocking(true) turns on XPO's lock-field column for this XPLiteObject. A save of a row
/// that another session changed after it was loaded then fails instead of overwriting.
/// </summary>
[OptimisticLocking(true)]
public class BDO_Sprawozdanie_Odpady : XPLiteObject, IdsObiekt
{
    private int fId;

    /// <summary>
    /// Key(true) makes the database assign Id at the first commit, and Id reads 0 until then.
    /// </summary>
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

    private int fStatus;

    [DisplayName("Stan")]
    public int Status
    {
        get { return fStatus; }
        set { SetPropertyValue<int>(nameof(Status), ref fStatus, value); }
    }

    private BDO_Stany fStanObiektu;

    /// <summary>
    /// Stan obiektu
    /// </summary>
    [DisplayName("BDO_Stany")]
    public BDO_Stany StanObiektu
    {
        get { return fStanObiektu; }
        set { SetPropertyValue<BDO_Stany>(nameof(StanObiektu), ref fStanObiektu, value); }
    }

    #region Miejsca działalności i kody prowadzonej działalności    

    [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD")]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD> Dzial_XIII_Instalacje_Recykling { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacje_Recykling_MPD>(nameof(Dzial_XIII_Instalacje_Recykling)); } }

    [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD")]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD> Dzial_XIII_Instalacja_Odzysk { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD>(nameof(Dzial_XIII_Instalacja_Odzysk)); } }

    [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD")]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD> Dzial_XIII_StanMagazynu { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_StanMagazynu_MPD>(nameof(Dzial_XIII_StanMagazynu)); } }


    #endregion Miejsca działalności i kody prowadzonej działalności    
}
