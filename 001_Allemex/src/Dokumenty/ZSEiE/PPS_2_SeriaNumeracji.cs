/*
 * Stores named numbering series with XPO, each with a series text, a destination place and a
 * default flag. GenerujListe returns every stored series for a session. Wybierz selects a given
 * series in a combo box filled from such a list. UtworzDomyslne makes sure a default series
 * exists, building one from configuration values when none does.
 */
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Dokumenty.ZSEiE
{
  [OptimisticLocking(true)]
  public partial class PPS_2_SeriaNumeracji : XPLiteObject
  {

    int fId;
    /// <summary>
    /// Key(true) lets XPO generate the identifier when the row is first saved.
    /// </summary>
    [Key(true)]
    public int Id
    {
      get { return fId; }
      set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
    }

    string fNazwa;
    [Size(255)]
    public string Nazwa
    {
      get { return fNazwa; }
      set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
    }

    string fSeria;
    [DevExpress.Xpo.Size(255)]
    public string Seria
    {
      get { return fSeria; }
      set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
    }

    string fMiejscePrzeznaczenia;
    [DevExpress.Xpo.Size(1024)]
    public string MiejscePrzeznaczenia
    {
      get { return fMiejscePrzeznaczenia; }
      set { SetPropertyValue<string>(nameof(MiejscePrzeznaczenia), ref fMiejscePrzeznaczenia, value); }
    }

    bool fDomyslna;
    public bool Domyslna
    {
      get { return fDomyslna; }
      set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }
    }

    public PPS_2_SeriaNumeracji(Session session) : base(session) { }
    public PPS_2_SeriaNumeracji() : base() { }

    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Lists that show the object as text use Nazwa, so a series without a name yields null.
    /// </summary>
    public override string ToString()
    { 
      return Nazwa;
    }

    public static XPCollection<PPS_2_SeriaNumeracji> GenerujListe(Session Sesja) 
    {
      return new XPCollection<PPS_2_SeriaNumeracji>(Sesja);
    }

    /// <summary>
    /// Matches by reference, so Seria must be the same object the combo holds, usually one from the
    /// same session. If nothing matches, or Seria is null, the selection is left unchanged. Every
    /// item must be a PPS_2_SeriaNumeracji, or the foreach cast throws.
    /// </summary>
    public static void Wybierz(ComboBoxEdit lista, PPS_2_SeriaNumeracji Seria)
    {
      foreach (PPS_2_SeriaNumeracji s in lista.Properties.Items)
      {
        if (s == Seria)
        {
          lista.SelectedItem = s;
          break;
        }
      }
    }


    public static void UtworzDomyslne()
    {
      using (UnitOfWork unit = new UnitOfWork(Konfiguracja.GeneratorSesji.NowaSesja().ObszarRoboczy))
      {
        // The filter runs in memory over the whole loaded collection. A later call finds the row
        // this one saved, so no second default is made.
        var query1 = from bx in new XPCollection<PPS_2_SeriaNumeracji>(unit) where bx.Domyslna == true select bx;

        if (query1.Count() == 0)
        {
          PPS_2_SeriaNumeracji rekord = new PPS_2_SeriaNumeracji(unit);
          rekord.Nazwa = Konfiguracja.PPS_Seria;
          rekord.Seria = Konfiguracja.PPS_Seria;
          rekord.MiejscePrzeznaczenia = Konfiguracja.Komercyjny_MiejscePrzeznaczenia;
          rekord.Domyslna = true;
          rekord.Save();
          unit.CommitChanges();
        }
      }
    }

  }
}
