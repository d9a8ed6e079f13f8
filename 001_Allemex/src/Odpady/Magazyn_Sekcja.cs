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
  /// <summary>
  /// With optimistic locking on, XPO keeps a lock field for the row, so saving an object another
  /// session changed after it was loaded raises a locking exception instead of overwriting that
  /// change.
  /// </summary>
  [DevExpress.Xpo.OptimisticLockingAttribute(true)]
  public class Magazyn_Sekcja : DevExpress.Xpo.XPLiteObject, IdsObiekt
  {
    private int fId;
    private string fUUID;
    private Allemex.Odpady.Magazyn fMagazyn;
    private string fNazwa;
    private string fOpis;
    private string fKodKreskowy;
    /// <summary>
    /// Objects meant to be saved are created with the session that will commit them; the
    /// parameterless constructor falls back to XPO's default session.
    /// </summary>
    public Magazyn_Sekcja(Session session) : base(session)
    {
    }
    public Magazyn_Sekcja()
    {
    }
    public override void AfterConstruction()
    {
    }
    /// <summary>
    /// Key(true) lets the database generate the id on first save, so a new section has no usable Id
    /// until then.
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
    /// XPO pairs this reference with the collection on Magazyn that carries the same association
    /// name, so setting it moves the section into that warehouse's list.
    /// </summary>
    [DevExpress.Xpo.AssociationAttribute("Magazyn-Magazyn_Sekcja")]
    [DevExpress.Xpo.DisplayNameAttribute("Magazyn")]
    public Allemex.Odpady.Magazyn Magazyn
    {
        get { return fMagazyn; }
        set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
    }
    [DevExpress.Xpo.DisplayNameAttribute("Nazwa")]
    [DevExpress.Xpo.SizeAttribute(255)]
    public string Nazwa
    {
        get { return fNazwa; }
        set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }
    [DevExpress.Xpo.DisplayNameAttribute("Opis")]
    [DevExpress.Xpo.SizeAttribute(255)]
    public string Opis
    {
        get { return fOpis; }
        set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
    }
    [DevExpress.Xpo.DisplayNameAttribute("Kod kreskowy")]
    [DevExpress.Xpo.SizeAttribute(255)]
    public string KodKreskowy
    {
        get { return fKodKreskowy; }
        set { SetPropertyValue(nameof(KodKreskowy), ref fKodKreskowy, value); }
    }
  }
}
