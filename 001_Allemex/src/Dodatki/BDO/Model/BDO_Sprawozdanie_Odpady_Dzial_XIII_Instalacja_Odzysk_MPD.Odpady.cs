/*
 * Stores one place-of-business row of the recovery-installation list in section XIII. The row
 * belongs to a report through Sprawozdanie and owns its waste lines through Odpady. Both
 * association names must match, character for character, the ones on the report's collection and
 * on the waste line's MiejsceDzialalnosci reference.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model;

[OptimisticLocking(true)]
public class BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD : XPLiteObject, IdsObiekt
{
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

    [Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD")]
    [DisplayName("Sprawozdanie")]
    public BDO_Sprawozdanie_Odpady Sprawozdanie
    {
        get { return fSprawozdanie; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
    }

    private BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;

    /// <summary>
    /// This reference has no Association, so it is only a foreign key and gives
    /// BDO_Sprawozdanie_Odpady_MPD no back-collection.
    /// </summary>
    [DisplayName("MiejsceDzialalnosci")]
    public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
    {
        get { return fMiejsceDzialalnosci; }
        set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
    }

    #region Odpady

    /// <summary>
    /// This collection has no Aggregated attribute, so its waste lines are not saved or deleted
    /// with this row.
    /// </summary>
    [Association(@"BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad")]
    public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad> Odpady
    {
        get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_Instalacja_Odzysk_Odpad>(nameof(Odpady)); }
    }
    #endregion Odpady
}
