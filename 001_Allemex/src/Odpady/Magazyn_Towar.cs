using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.Xpo.Metadata;
using Allemex.Dodatki.Model;
namespace Allemex.Odpady
{
  [DevExpress.Xpo.OptimisticLockingAttribute(true)]
  public class Magazyn_Towar : DevExpress.Xpo.XPLiteObject, IdsObiekt
  {
    private int fId;
    private string fUUID;
    private Allemex.Odpady.Magazyn fMagazyn;
    private string fNazwaTowaru;
    private string fKodTowaru;
    public Magazyn_Towar(Session session) : base(session)
    {
    }
    public Magazyn_Towar()
    {
    }
    public override void AfterConstruction()
    {
    }
    /// <summary>
    /// The database generates the key on first save.
    /// </summary>
    [DevExpress.Xpo.KeyAttribute(true)]
    public int Id
    {
        get { return fId; }
        set { SetPropertyValue(nameof(Id), ref fId, value); }
    }
    [DevExpress.Xpo.SizeAttribute(40)]
    [DevExpress.Xpo.DisplayNameAttribute("UUID")]
    public string UUID
    {
        get { return fUUID; }
        set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
    }
    /// <summary>
    /// The association name must match the collection's on the Magazyn side for XPO to keep both
    /// ends in step.
    /// </summary>
    [DevExpress.Xpo.DisplayNameAttribute("Magazyn")]
    [DevExpress.Xpo.AssociationAttribute("Magazyn-Magazyn_Towar")]
    public Allemex.Odpady.Magazyn Magazyn
    {
        get { return fMagazyn; }
        set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
    }
    [DevExpress.Xpo.DisplayNameAttribute("NazwaTowaru")]
    [DevExpress.Xpo.SizeAttribute(255)]
    public string NazwaTowaru
    {
        get { return fNazwaTowaru; }
        set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
    }
    [DevExpress.Xpo.DisplayNameAttribute("KodTowaru")]
    [DevExpress.Xpo.SizeAttribute(255)]
    public string KodTowaru
    {
        get { return fKodTowaru; }
        set { SetPropertyValue(nameof(KodTowaru), ref fKodTowaru, value); }
    }
  }
}
