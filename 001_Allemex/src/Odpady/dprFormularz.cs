/*
 * Stores one annual report and its rows as persistent XPO objects, with default settings, column
 * totals and printing. Three small subclasses of EDPO_Rodzaj, EDPO_SeriaNumeracji and EDPO_Typ
 * fill in fixed defaults in AfterConstruction. EDPO_DPR holds the header: its kind, series, type,
 * number, year, issuer contact data and a grid of decimal masses, eight groups by five columns
 * plus a Razem row. It owns a collection of EDPO_DPR_Pozycja rows that repeat the same grid.
 * Totals change only when Przelicz runs, so call it after editing the masses and before printing.
 * Drukuj_EDPO and Drukuj_EDPR build reports from the header and can also archive the printed
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Data;
using DevExpress.Xpo.Metadata;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
  #region EDPO_DPR_Rodzaj
  /// <summary>
  /// Kind object for this report family. Its only behaviour is to set its long name from a stored
  /// setting when it is constructed.
  /// </summary>
  public class EDPO_DPR_Rodzaj : EDPO_Rodzaj
  {
    public EDPO_DPR_Rodzaj()
      : base()
    { }

    /// <summary>
    /// Runs once when XPO creates a new instance in a session. It is not run when an existing row
    /// is loaded, so these defaults only affect new objects.
    /// </summary>
    public override void AfterConstruction()
    {
      // Inside a transaction, the object is reloaded through its session before the defaults are
      // written. Here Session is not checked for null; the series class below does check it.
      if (this.Session.InTransaction)
        this.Session.Reload(this);

      // The long name comes from the "odpady" section under the key "DP_R". The quoted literal is
      // the fallback used when ReadString finds nothing stored there, so changing the setting
      // changes the name without a rebuild.
      NazwaDlugi = Wysylacz.Glb.tdR.ReadString("odpady", "DP_R", "„Roczne sprawozdanie o przetwarzaniu odpadów opakowaniowych i poużytkowych”");

      // The base AfterConstruction runs after the assignment above. Any value it writes to
      // NazwaDlugi would replace the one just read.
      base.AfterConstruction();
    }
  }
  #endregion EDPO_DPR_Rodzaj

  #region EDPO_DPR_SeriaNumeracji
  /// <summary>
  /// Numbering series for this report. On construction it links itself to an EDPO_DPR_Rodzaj and
  /// fills a description, three name/value parameter pairs and a number format.
  /// </summary>
  public class EDPO_DPR_SeriaNumeracji : EDPO_SeriaNumeracji
  {
    public EDPO_DPR_SeriaNumeracji()
      : base()
    { }

    /// <summary>
    /// Sets the series defaults on new objects only, in the same way as the kind class.
    /// </summary>
    public override void AfterConstruction()
    {
      // Unlike the other AfterConstruction overrides in this file, this one also tolerates a null
      // Session and skips the reload in that case.
      if (this.Session != null && this.Session.InTransaction)
        this.Session.Reload(this);

      // The kind is whatever DowolnyObiekt<EDPO_DPR_Rodzaj>() returns. Every series, type and
      // header built here gets its kind this way, so they stay consistent with each other.
      Rodzaj = DowolnyObiekt<EDPO_DPR_Rodzaj>();
      Opis = "Roczne sprawozdanie o przetwarzaniu odpadów opakowaniowych i poużytkowych";
      // Three parameter pairs follow. Each name (dprp, dprp2, dprp3) is paired with a fully
      // qualified type name string in this namespace. Keep names and values matched if you add a
      // pair or rename a type, because they are plain strings and the compiler cannot check them.
      NazwaParam1 = "dprp";
      WartoscParam1 = "Allemex.Odpady.dprKomunikat1";
      NazwaParam2 = "dprp2";
      WartoscParam2 = "Allemex.Odpady.dprKomunikat2";
      NazwaParam3 = "dprp3";
      WartoscParam3 = "Allemex.Odpady.dprKomunikat3";
      // The number pattern holds the placeholders {Numer} and {Rok} separated by a slash. EDPO_DPR
      // has properties with the same two names.
      Format = "{Numer}/{Rok}";

      // Base defaults are applied last and may overwrite any of the values set above.
      base.AfterConstruction();
    }
  }
  #endregion EDPO_DPR_SeriaNumeracji

  #region EDPO_DPR_Typ
  /// <summary>
  /// Form type for this report. It ties the kind to a form definition named by the Xml property.
  /// </summary>
  public class EDPO_DPR_Typ : EDPO_Typ
  {
    public EDPO_DPR_Typ()
      : base()
    { }

    public override void AfterConstruction()
    {
      if (this.Session.InTransaction)
        this.Session.Reload(this);

      // Same kind lookup as in the series class, so type and series point at the same kind object.
      Rodzaj = DowolnyObiekt<EDPO_DPR_Rodzaj>();
      Nazwa = "Domyślny";
      Opis = "Roczne sprawozdanie - formularz";
      // The value is the plain string "dprFormularz". If the form definition is renamed, this
      // string has to change with it.
      Xml = "dprFormularz";

      base.AfterConstruction();
    }
  }
  #endregion EDPO_DPR_Typ

  #region EDPO_DPR_Pozycja
  /// <summary>
  /// A single row of the report grid. XPLiteObject does not lock by default, so the attribute turns
  /// on XPO optimistic locking. Saving a row that another session changed since it was loaded then
  /// fails instead of silently overwriting.
  /// </summary>
  [OptimisticLocking(true)]
  public class EDPO_DPR_Pozycja : XPLiteObject
  {
    /// <summary>
    /// Back-reference to the owning header. It is filled through the Naglowek property and the
    /// association.
    /// </summary>
    private EDPO_DPR fNaglowek;
    private int fId;
    private bool fTylkoGospodarstwoDomowe;
    /// <summary>
    /// Mass with the display name "Masa (gospodarstwo domowe) [kg]". Przelicz on the header never
    /// adds it into any total.
    /// </summary>
    private decimal fMasaDomowych;
    private decimal fTworzywoSztuczne_MasaPrzekazanych;
    private decimal fTworzywoSztuczne_InnyProces;
    private decimal fTworzywoSztuczne_RecyklingMaterialu;
    private decimal fTworzywoSztuczne_Wspolspalarnie;
    private decimal fTworzywoSztuczne_Spalarnie;
    private decimal fAluminium_MasaPrzekazanych;
    private decimal fAluminium_RecyklingMaterialu;
    private decimal fAluminium_InnyProces;
    private decimal fAluminium_Wspolspalarnie;
    private decimal fAluminium_Spalarnie;
    private decimal fStal_MasaPrzekazanych;
    private decimal fStal_RecyklingMaterialu;
    private decimal fStal_InnyProces;
    private decimal fStal_Wspolspalarnie;
    private decimal fStal_Spalarnie;
    private decimal fPapier_MasaPrzekazanych;
    private decimal fPapier_RecyklingMaterialu;
    private decimal fPapier_InnyProces;
    private decimal fPapier_Wspolspalarnie;
    private decimal fPapier_Spalarnie;
    private decimal fSzklo_MasaPrzekazanych;
    private decimal fSzklo_RecyklingMaterialu;
    private decimal fSzklo_InnyProces;
    private decimal fSzklo_Wspolspalarnie;
    private decimal fSzklo_Spalarnie;
    private decimal fDrewno_MasaPrzekazanych;
    private decimal fDrewno_RecyklingMaterialu;
    private decimal fDrewno_InnyProces;
    private decimal fDrewno_Wspolspalarnie;
    private decimal fDrewno_Spalarnie;
    private decimal fWielomaterialowe_MasaPrzekazanych;
    private decimal fWielomaterialowe_RecyklingMaterialu;
    private decimal fWielomaterialowe_InnyProces;
    private decimal fWielomaterialowe_Wspolspalarnie;
    private decimal fWielomaterialowe_Spalarnie;
    private decimal fPozostale_MasaPrzekazanych;
    private decimal fPozostale_RecyklingMaterialu;
    private decimal fPozostale_InnyProces;
    private decimal fPozostale_Wspolspalarnie;
    private decimal fPozostale_Spalarnie;
    /// <summary>
    /// Row-level totals. Przelicz recomputes only the header's own Razem fields, so these keep
    /// whatever value was last assigned to them.
    /// </summary>
    private decimal fRazem_MasaPrzekazanych;
    private decimal fRazem_InnyProces;
    private decimal fRazem_Wspolspalarnie;
    private decimal fRazem_Spalarnie;
    private decimal fRazem_RecyklingMaterialu;

    /// <summary>
    /// Constructor used by XPO and by callers that create a row in a given session. All persistence
    /// goes through that session.
    /// </summary>
    public EDPO_DPR_Pozycja(Session session)
      : base(session)
    { }

    /// <summary>
    /// Parameterless constructor. The object gets the base class's default session rather than one
    /// chosen by the caller.
    /// </summary>
    public EDPO_DPR_Pozycja()
      : base()
    { }

    /// <summary>
    /// The row's header; the header's Pozycje collection owns the rows. The association name
    /// must match the one on EDPO_DPR.Pozycje exactly.
    /// </summary>
    [Association("EDPO_DPR-EDPO_DPR_Pozycja")]
    public EDPO_DPR Naglowek
    {
      get { return fNaglowek; }
      set { SetPropertyValue("Naglowek", ref fNaglowek, value); }
    }

    [Key(true)]
    public int Id
    {
      get { return fId; }
      set { SetPropertyValue("Id", ref fId, value); }
    }

    /// <summary>
    /// Row-level flag with the same name as the header's flag. It is stored as set; no code here
    /// reads it.
    /// </summary>
    [DisplayName("TylkoGospodarstwoDomowe")]
    public bool TylkoGospodarstwoDomowe
    {
      get { return fTylkoGospodarstwoDomowe; }
      set { SetPropertyValue("TylkoGospodarstwoDomowe", ref fTylkoGospodarstwoDomowe, value); }
    }

    [DisplayName("Masa (gospodarstwo domowe) [kg]")]
    public decimal MasaDomowych
    {
      get { return fMasaDomowych; }
      set { SetPropertyValue("MasaDomowych", ref fMasaDomowych, value); }
    }

    /// <summary>
    /// Every grid property follows this pattern. SetPropertyValue stores the value and raises the
    /// XPO change notification, which marks the row as modified for the next commit. Writing the
    /// field directly would skip that, and the change would not be saved.
    /// </summary>
    [DisplayName("TworzywoSztuczne_MasaPrzekazanych")]
    public decimal TworzywoSztuczne_MasaPrzekazanych
    {
      get { return fTworzywoSztuczne_MasaPrzekazanych; }
      set { SetPropertyValue("TworzywoSztuczne_MasaPrzekazanych", ref fTworzywoSztuczne_MasaPrzekazanych, value); }
    }

    [DisplayName("TworzywoSztuczne_InnyProces")]
    public decimal TworzywoSztuczne_InnyProces
    {
      get { return fTworzywoSztuczne_InnyProces; }
      set { SetPropertyValue("TworzywoSztuczne_InnyProces", ref fTworzywoSztuczne_InnyProces, value); }
    }

    [DisplayName("TworzywoSztuczne_RecyklingMaterialu")]
    public decimal TworzywoSztuczne_RecyklingMaterialu
    {
      get { return fTworzywoSztuczne_RecyklingMaterialu; }
      set { SetPropertyValue("TworzywoSztuczne_RecyklingMaterialu", ref fTworzywoSztuczne_RecyklingMaterialu, value); }
    }

    [DisplayName("TworzywoSztuczne_Wspolspalarnie")]
    public decimal TworzywoSztuczne_Wspolspalarnie
    {
      get { return fTworzywoSztuczne_Wspolspalarnie; }
      set { SetPropertyValue("TworzywoSztuczne_Wspolspalarnie", ref fTworzywoSztuczne_Wspolspalarnie, value); }
    }

    [DisplayName("TworzywoSztuczne_Spalarnie")]
    public decimal TworzywoSztuczne_Spalarnie
    {
      get { return fTworzywoSztuczne_Spalarnie; }
      set { SetPropertyValue("TworzywoSztuczne_Spalarnie", ref fTworzywoSztuczne_Spalarnie, value); }
    }

    [DisplayName("Aluminium_MasaPrzekazanych")]
    public decimal Aluminium_MasaPrzekazanych
    {
      get { return fAluminium_MasaPrzekazanych; }
      set { SetPropertyValue("Aluminium_MasaPrzekazanych", ref fAluminium_MasaPrzekazanych, value); }
    }

    [DisplayName("Aluminium_RecyklingMaterialu")]
    public decimal Aluminium_RecyklingMaterialu
    {
      get { return fAluminium_RecyklingMaterialu; }
      set { SetPropertyValue("Aluminium_RecyklingMaterialu", ref fAluminium_RecyklingMaterialu, value); }
    }

    [DisplayName("Aluminium_InnyProces")]
    public decimal Aluminium_InnyProces
    {
      get { return fAluminium_InnyProces; }
      set { SetPropertyValue("Aluminium_InnyProces", ref fAluminium_InnyProces, value); }
    }

    [DisplayName("Aluminium_Wspolspalarnie")]
    public decimal Aluminium_Wspolspalarnie
    {
      get { return fAluminium_Wspolspalarnie; }
      set { SetPropertyValue("Aluminium_Wspolspalarnie", ref fAluminium_Wspolspalarnie, value); }
    }

    [DisplayName("Aluminium_Spalarnie")]
    public decimal Aluminium_Spalarnie
    {
      get { return fAluminium_Spalarnie; }
      set { SetPropertyValue("Aluminium_Spalarnie", ref fAluminium_Spalarnie, value); }
    }

    [DisplayName("Stal_MasaPrzekazanych")]
    public decimal Stal_MasaPrzekazanych
    {
      get { return fStal_MasaPrzekazanych; }
      set { SetPropertyValue("Stal_MasaPrzekazanych", ref fStal_MasaPrzekazanych, value); }
    }

    [DisplayName("Stal_RecyklingMaterialu")]
    public decimal Stal_RecyklingMaterialu
    {
      get { return fStal_RecyklingMaterialu; }
      set { SetPropertyValue("Stal_RecyklingMaterialu", ref fStal_RecyklingMaterialu, value); }
    }

    [DisplayName("Stal_InnyProces")]
    public decimal Stal_InnyProces
    {
      get { return fStal_InnyProces; }
      set { SetPropertyValue("Stal_InnyProces", ref fStal_InnyProces, value); }
    }

    [DisplayName("Stal_Wspolspalarnie")]
    public decimal Stal_Wspolspalarnie
    {
      get { return fStal_Wspolspalarnie; }
      set { SetPropertyValue("Stal_Wspolspalarnie", ref fStal_Wspolspalarnie, value); }
    }

    [DisplayName("Stal_Spalarnie")]
    public decimal Stal_Spalarnie
    {
      get { return fStal_Spalarnie; }
      set { SetPropertyValue("Stal_Spalarnie", ref fStal_Spalarnie, value); }
    }

    [DisplayName("Papier_MasaPrzekazanych")]
    public decimal Papier_MasaPrzekazanych
    {
      get { return fPapier_MasaPrzekazanych; }
      set { SetPropertyValue("Papier_MasaPrzekazanych", ref fPapier_MasaPrzekazanych, value); }
    }

    [DisplayName("Papier_RecyklingMaterialu")]
    public decimal Papier_RecyklingMaterialu
    {
      get { return fPapier_RecyklingMaterialu; }
      set { SetPropertyValue("Papier_RecyklingMaterialu", ref fPapier_RecyklingMaterialu, value); }
    }

    [DisplayName("Papier_InnyProces")]
    public decimal Papier_InnyProces
    {
      get { return fPapier_InnyProces; }
      set { SetPropertyValue("Papier_InnyProces", ref fPapier_InnyProces, value); }
    }

    [DisplayName("Papier_Wspolspalarnie")]
    public decimal Papier_Wspolspalarnie
    {
      get { return fPapier_Wspolspalarnie; }
      set { SetPropertyValue("Papier_Wspolspalarnie", ref fPapier_Wspolspalarnie, value); }
    }

    [DisplayName("Papier_Spalarnie")]
    public decimal Papier_Spalarnie
    {
      get { return fPapier_Spalarnie; }
      set { SetPropertyValue("Papier_Spalarnie", ref fPapier_Spalarnie, value); }
    }

    [DisplayName("Szklo_MasaPrzekazanych")]
    public decimal Szklo_MasaPrzekazanych
    {
      get { return fSzklo_MasaPrzekazanych; }
      set { SetPropertyValue("Szklo_MasaPrzekazanych", ref fSzklo_MasaPrzekazanych, value); }
    }

    [DisplayName("Szklo_RecyklingMaterialu")]
    public decimal Szklo_RecyklingMaterialu
    {
      get { return fSzklo_RecyklingMaterialu; }
      set { SetPropertyValue("Szklo_RecyklingMaterialu", ref fSzklo_RecyklingMaterialu, value); }
    }

    [DisplayName("Szklo_InnyProces")]
    public decimal Szklo_InnyProces
    {
      get { return fSzklo_InnyProces; }
      set { SetPropertyValue("Szklo_InnyProces", ref fSzklo_InnyProces, value); }
    }

    [DisplayName("Szklo_Wspolspalarnie")]
    public decimal Szklo_Wspolspalarnie
    {
      get { return fSzklo_Wspolspalarnie; }
      set { SetPropertyValue("Szklo_Wspolspalarnie", ref fSzklo_Wspolspalarnie, value); }
    }

    [DisplayName("Szklo_Spalarnie")]
    public decimal Szklo_Spalarnie
    {
      get { return fSzklo_Spalarnie; }
      set { SetPropertyValue("Szklo_Spalarnie", ref fSzklo_Spalarnie, value); }
    }

    [DisplayName("Drewno_MasaPrzekazanych")]
    public decimal Drewno_MasaPrzekazanych
    {
      get { return fDrewno_MasaPrzekazanych; }
      set { SetPropertyValue("Drewno_MasaPrzekazanych", ref fDrewno_MasaPrzekazanych, value); }
    }

    [DisplayName("Drewno_RecyklingMaterialu")]
    public decimal Drewno_RecyklingMaterialu
    {
      get { return fDrewno_RecyklingMaterialu; }
      set { SetPropertyValue("Drewno_RecyklingMaterialu", ref fDrewno_RecyklingMaterialu, value); }
    }

    [DisplayName("Drewno_InnyProces")]
    public decimal Drewno_InnyProces
    {
      get { return fDrewno_InnyProces; }
      set { SetPropertyValue("Drewno_InnyProces", ref fDrewno_InnyProces, value); }
    }

    [DisplayName("Drewno_Wspolspalarnie")]
    public decimal Drewno_Wspolspalarnie
    {
      get { return fDrewno_Wspolspalarnie; }
      set { SetPropertyValue("Drewno_Wspolspalarnie", ref fDrewno_Wspolspalarnie, value); }
    }

    [DisplayName("Drewno_Spalarnie")]
    public decimal Drewno_Spalarnie
    {
      get { return fDrewno_Spalarnie; }
      set { SetPropertyValue("Drewno_Spalarnie", ref fDrewno_Spalarnie, value); }
    }

    [DisplayName("Wielomaterialowe_MasaPrzekazanych")]
    public decimal Wielomaterialowe_MasaPrzekazanych
    {
      get { return fWielomaterialowe_MasaPrzekazanych; }
      set { SetPropertyValue("Wielomaterialowe_MasaPrzekazanych", ref fWielomaterialowe_MasaPrzekazanych, value); }
    }

    [DisplayName("Wielomaterialowe_RecyklingMaterialu")]
    public decimal Wielomaterialowe_RecyklingMaterialu
    {
      get { return fWielomaterialowe_RecyklingMaterialu; }
      set { SetPropertyValue("Wielomaterialowe_RecyklingMaterialu", ref fWielomaterialowe_RecyklingMaterialu, value); }
    }

    [DisplayName("Wielomaterialowe_InnyProces")]
    public decimal Wielomaterialowe_InnyProces
    {
      get { return fWielomaterialowe_InnyProces; }
      set { SetPropertyValue("Wielomaterialowe_InnyProces", ref fWielomaterialowe_InnyProces, value); }
    }

    [DisplayName("Wielomaterialowe_Wspolspalarnie")]
    public decimal Wielomaterialowe_Wspolspalarnie
    {
      get { return fWielomaterialowe_Wspolspalarnie; }
      set { SetPropertyValue("Wielomaterialowe_Wspolspalarnie", ref fWielomaterialowe_Wspolspalarnie, value); }
    }

    [DisplayName("Wielomaterialowe_Spalarnie")]
    public decimal Wielomaterialowe_Spalarnie
    {
      get { return fWielomaterialowe_Spalarnie; }
      set { SetPropertyValue("Wielomaterialowe_Spalarnie", ref fWielomaterialowe_Spalarnie, value); }
    }

    [DisplayName("Pozostale_MasaPrzekazanych")]
    public decimal Pozostale_MasaPrzekazanych
    {
      get { return fPozostale_MasaPrzekazanych; }
      set { SetPropertyValue("Pozostale_MasaPrzekazanych", ref fPozostale_MasaPrzekazanych, value); }
    }

    [DisplayName("Pozostale_RecyklingMaterialu")]
    public decimal Pozostale_RecyklingMaterialu
    {
      get { return fPozostale_RecyklingMaterialu; }
      set { SetPropertyValue("Pozostale_RecyklingMaterialu", ref fPozostale_RecyklingMaterialu, value); }
    }

    [DisplayName("Pozostale_InnyProces")]
    public decimal Pozostale_InnyProces
    {
      get { return fPozostale_InnyProces; }
      set { SetPropertyValue("Pozostale_InnyProces", ref fPozostale_InnyProces, value); }
    }

    [DisplayName("Pozostale_Wspolspalarnie")]
    public decimal Pozostale_Wspolspalarnie
    {
      get { return fPozostale_Wspolspalarnie; }
      set { SetPropertyValue("Pozostale_Wspolspalarnie", ref fPozostale_Wspolspalarnie, value); }
    }

    [DisplayName("Pozostale_Spalarnie")]
    public decimal Pozostale_Spalarnie
    {
      get { return fPozostale_Spalarnie; }
      set { SetPropertyValue("Pozostale_Spalarnie", ref fPozostale_Spalarnie, value); }
    }

    /// <summary>
    /// The Razem_* properties hold column totals for the row. Nothing in this file recomputes them.
    /// </summary>
    [DisplayName("Razem_MasaPrzekazanych")]
    public decimal Razem_MasaPrzekazanych
    {
      get { return fRazem_MasaPrzekazanych; }
      set { SetPropertyValue("Razem_MasaPrzekazanych", ref fRazem_MasaPrzekazanych, value); }
    }

    [DisplayName("Razem_InnyProces")]
    public decimal Razem_InnyProces
    {
      get { return fRazem_InnyProces; }
      set { SetPropertyValue("Razem_InnyProces", ref fRazem_InnyProces, value); }
    }

    [DisplayName("Razem_Wspolspalarnie")]
    public decimal Razem_Wspolspalarnie
    {
      get { return fRazem_Wspolspalarnie; }
      set { SetPropertyValue("Razem_Wspolspalarnie", ref fRazem_Wspolspalarnie, value); }
    }

    [DisplayName("Razem_Spalarnie")]
    public decimal Razem_Spalarnie
    {
      get { return fRazem_Spalarnie; }
      set { SetPropertyValue("Razem_Spalarnie", ref fRazem_Spalarnie, value); }
    }

    [DisplayName("Razem_RecyklingMaterialu")]
    public decimal Razem_RecyklingMaterialu
    {
      get { return fRazem_RecyklingMaterialu; }
      set { SetPropertyValue("Razem_RecyklingMaterialu", ref fRazem_RecyklingMaterialu, value); }
    }
  }
  #endregion EDPO_DPR_Pozycja

  #region EDPO_DPR
  [OptimisticLocking(true)]
  public partial class EDPO_DPR : XPLiteObject
  {
    /// <summary>
    /// Backing fields for the header. The reference fields (kind, series, type, counterparty,
    /// stamp, decision) are persisted as links to other XPO objects; the decimals form the same
    /// grid as the rows.
    /// </summary>
    private EDPO_DPR_Rodzaj fRodzaj;
    private int fId;
    private EDPO_DPR_SeriaNumeracji fSeria;
    private DateTime fDataWystawienia;
    private int fRok;
    private EDPO_DPR_Typ fTyp;
    /// <summary>
    /// Document number as text. It is not assigned on construction, and it becomes part of the
    /// archive key when a report is exported.
    /// </summary>
    private String fNumer;
    private String fDokumentCelny;
    private xKontrahent fWprowadzajacy;
    private xPieczatka fEksporter;
    private Decyzja fDecyzja;
    private string fWystawiajacy_Nazwa;
    private string fWystawiajacy_Email;
    private string fWystawiajacy_Telefon;
    private string fWystawiajacy_Faks;
    /// <summary>
    /// Overall mass. Przelicz overwrites it with the sum of the eight MasaPrzekazanych values, so
    /// an edit made by hand is lost at the next recalculation.
    /// </summary>
    private decimal fMasaRazem;
    private decimal fMasaDomowych;
    private bool fTylkoGospodarstwoDomowe;
    private decimal fTworzywoSztuczne_MasaPrzekazanych;
    private decimal fTworzywoSztuczne_InnyProces;
    private decimal fTworzywoSztuczne_RecyklingMaterialu;
    private decimal fTworzywoSztuczne_Wspolspalarnie;
    private decimal fTworzywoSztuczne_Spalarnie;
    private decimal fAluminium_MasaPrzekazanych;
    private decimal fAluminium_RecyklingMaterialu;
    private decimal fAluminium_InnyProces;
    private decimal fAluminium_Wspolspalarnie;
    private decimal fAluminium_Spalarnie;
    private decimal fStal_MasaPrzekazanych;
    private decimal fStal_RecyklingMaterialu;
    private decimal fStal_InnyProces;
    private decimal fStal_Wspolspalarnie;
    private decimal fStal_Spalarnie;
    private decimal fPapier_MasaPrzekazanych;
    private decimal fPapier_RecyklingMaterialu;
    private decimal fPapier_InnyProces;
    private decimal fPapier_Wspolspalarnie;
    private decimal fPapier_Spalarnie;
    private decimal fSzklo_MasaPrzekazanych;
    private decimal fSzklo_RecyklingMaterialu;
    private decimal fSzklo_InnyProces;
    private decimal fSzklo_Wspolspalarnie;
    private decimal fSzklo_Spalarnie;
    private decimal fDrewno_MasaPrzekazanych;
    private decimal fDrewno_RecyklingMaterialu;
    private decimal fDrewno_InnyProces;
    private decimal fDrewno_Wspolspalarnie;
    private decimal fDrewno_Spalarnie;
    private decimal fWielomaterialowe_MasaPrzekazanych;
    private decimal fWielomaterialowe_RecyklingMaterialu;
    private decimal fWielomaterialowe_InnyProces;
    private decimal fWielomaterialowe_Wspolspalarnie;
    private decimal fWielomaterialowe_Spalarnie;
    private decimal fPozostale_MasaPrzekazanych;
    private decimal fPozostale_RecyklingMaterialu;
    private decimal fPozostale_InnyProces;
    private decimal fPozostale_Wspolspalarnie;
    private decimal fPozostale_Spalarnie;
    private decimal fRazem_MasaPrzekazanych;
    private decimal fRazem_InnyProces;
    private decimal fRazem_Wspolspalarnie;
    private decimal fRazem_Spalarnie;
    private decimal fRazem_RecyklingMaterialu;

    /// <summary>
    /// Session-bound constructor. Only objects created this way, or loaded by XPO, belong to a
    /// known session.
    /// </summary>
    public EDPO_DPR(Session session)
      : base(session)
    { }

    public EDPO_DPR()
      : base()
    { }

    /// <summary>
    /// Fills a new header with its defaults. Loaded headers keep their stored values because XPO
    /// does not call this on load.
    /// </summary>
    public override void AfterConstruction()
    {
      // Same reload step as the configuration classes. It runs before any default is written.
      if (this.Session.InTransaction)
        this.Session.Reload(this);

      // Kind, series and type are each taken from DowolnyObiekt for the matching class. A new
      // header is therefore bound to those configuration objects until a user picks others.
      Rodzaj = DowolnyObiekt<EDPO_DPR_Rodzaj>();
      Seria = DowolnyObiekt<EDPO_DPR_SeriaNumeracji>();
      // Both the issue date and the report year come from the local clock at creation. Rok is the
      // calendar year of that moment, not the year before it.
      DataWystawienia = DateTime.Now;
      Rok = DateTime.Now.Year;
      Typ = DowolnyObiekt<EDPO_DPR_Typ>();
      // The entering counterparty defaults to Glb.Firma, the firm object held by the global
      // settings.
      Wprowadzajacy = Glb.Firma;
      // Starts the overall mass at zero; Przelicz recomputes it later.
      MasaRazem = 0;

      // Sets the household mass and all forty grid cells and totals to zero through the property
      // setters. Zero is also the default value of a decimal field, so the grid starts empty
      // either way. TylkoGospodarstwoDomowe is not set and keeps its default, false.
      MasaDomowych = 0;
      TworzywoSztuczne_MasaPrzekazanych = 0;
      TworzywoSztuczne_InnyProces = 0;
      TworzywoSztuczne_RecyklingMaterialu = 0;
      TworzywoSztuczne_Wspolspalarnie = 0;
      TworzywoSztuczne_Spalarnie = 0;
      Aluminium_MasaPrzekazanych = 0;
      Aluminium_RecyklingMaterialu = 0;
      Aluminium_InnyProces = 0;
      Aluminium_Wspolspalarnie = 0;
      Aluminium_Spalarnie = 0;
      Stal_MasaPrzekazanych = 0;
      Stal_RecyklingMaterialu = 0;
      Stal_InnyProces = 0;
      Stal_Wspolspalarnie = 0;
      Stal_Spalarnie = 0;
      Papier_MasaPrzekazanych = 0;
      Papier_RecyklingMaterialu = 0;
      Papier_InnyProces = 0;
      Papier_Wspolspalarnie = 0;
      Papier_Spalarnie = 0;
      Szklo_MasaPrzekazanych = 0;
      Szklo_RecyklingMaterialu = 0;
      Szklo_InnyProces = 0;
      Szklo_Wspolspalarnie = 0;
      Szklo_Spalarnie = 0;
      Drewno_MasaPrzekazanych = 0;
      Drewno_RecyklingMaterialu = 0;
      Drewno_InnyProces = 0;
      Drewno_Wspolspalarnie = 0;
      Drewno_Spalarnie = 0;
      Wielomaterialowe_MasaPrzekazanych = 0;
      Wielomaterialowe_RecyklingMaterialu = 0;
      Wielomaterialowe_InnyProces = 0;
      Wielomaterialowe_Wspolspalarnie = 0;
      Wielomaterialowe_Spalarnie = 0;
      Pozostale_MasaPrzekazanych = 0;
      Pozostale_RecyklingMaterialu = 0;
      Pozostale_InnyProces = 0;
      Pozostale_Wspolspalarnie = 0;
      Pozostale_Spalarnie = 0;
      Razem_MasaPrzekazanych = 0;
      Razem_InnyProces = 0;
      Razem_Wspolspalarnie = 0;
      Razem_Spalarnie = 0;
      Razem_RecyklingMaterialu = 0;

      // Base defaults run after all the assignments above and can override them.
      base.AfterConstruction();
    }

    public EDPO_DPR_Rodzaj Rodzaj
    {
      get { return fRodzaj; }
      set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
    }

    [DevExpress.Xpo.Key(true)]
    public int Id
    {
      get { return fId; }
      set { SetPropertyValue("Id", ref fId, value); }
    }

    /// <summary>
    /// Numbering series link. Its Format pattern refers to this class's Numer and Rok.
    /// </summary>
    public EDPO_DPR_SeriaNumeracji Seria
    {
      get { return fSeria; }
      set { SetPropertyValue("Seria", ref fSeria, value); }
    }

    public DateTime DataWystawienia
    {
      get { return fDataWystawienia; }
      set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
    }

    /// <summary>
    /// Report year as an integer, set from the clock at creation and editable afterwards.
    /// </summary>
    public int Rok
    {
      get { return fRok; }
      set { SetPropertyValue("Rok", ref fRok, value); }
    }

    public EDPO_DPR_Typ Typ
    {
      get { return fTyp; }
      set { SetPropertyValue("Typ", ref fTyp, value); }
    }

    /// <summary>
    /// Size(255) sets the column length for this string.
    /// </summary>
    [Size(255)]
    public String Numer
    {
      get { return fNumer; }
      set { SetPropertyValue("Numer", ref fNumer, value); }
    }

    /// <summary>
    /// Longer column (1024 characters) for the customs document text.
    /// </summary>
    [Size(1024)]
    public String DokumentCelny
    {
      get { return fDokumentCelny; }
      set { SetPropertyValue("DokumentCelny", ref fDokumentCelny, value); }
    }

    public xKontrahent Wprowadzajacy
    {
      get { return fWprowadzajacy; }
      set { SetPropertyValue("Wprowadzajacy", ref fWprowadzajacy, value); }
    }

    public xPieczatka Eksporter
    {
      get { return fEksporter; }
      set { SetPropertyValue("Eksporter", ref fEksporter, value); }
    }

    /// <summary>
    /// Linked decision object. It is persisted as a reference and starts out unset.
    /// </summary>
    public Decyzja Decyzja
    {
      get { return fDecyzja; }
      set { SetPropertyValue("Decyzja", ref fDecyzja, value); }
    }

    /// <summary>
    /// The four Wystawiajacy_* strings (name, e-mail, phone, fax) are each limited to 255
    /// characters and are joined by DaneSporzadzajacego.
    /// </summary>
    [Size(255)]
    public string Wystawiajacy_Nazwa
    {
      get { return fWystawiajacy_Nazwa; }
      set { SetPropertyValue("Wystawiajacy_Nazwa", ref fWystawiajacy_Nazwa, value); }
    }

    [Size(255)]
    public string Wystawiajacy_Email
    {
      get { return fWystawiajacy_Email; }
      set { SetPropertyValue("Wystawiajacy_Email", ref fWystawiajacy_Email, value); }
    }

    [Size(255)]
    public string Wystawiajacy_Telefon
    {
      get { return fWystawiajacy_Telefon; }
      set { SetPropertyValue("Wystawiajacy_Telefon", ref fWystawiajacy_Telefon, value); }
    }

    [Size(255)]
    public string Wystawiajacy_Faks
    {
      get { return fWystawiajacy_Faks; }
      set { SetPropertyValue("Wystawiajacy_Faks", ref fWystawiajacy_Faks, value); }
    }

    /// <summary>
    /// Computed, never stored (NonPersistent). It is rebuilt on every read from the four
    /// Wystawiajacy_* fields.
    /// </summary>
    [NonPersistent]
    [Delayed]
    public string DaneSporzadzajacego
    {
      get
      {
        // The name always comes first; phone, fax and e-mail are appended only when IsNotNull
        // passes for them. Example: name "Biuro", phone "123", fax and e-mail null gives "Biuro,
        // tel.: 123". A null name becomes an empty string in the interpolation, so the result can
        // start with ", tel.:".
        return $"{Wystawiajacy_Nazwa}" +
          (Wystawiajacy_Telefon.IsNotNull() ? $", tel.: {Wystawiajacy_Telefon}" : string.Empty) +
          (Wystawiajacy_Faks.IsNotNull() ? $", faks: {Wystawiajacy_Faks}" : string.Empty) +
          (Wystawiajacy_Email.IsNotNull() ? $", e-mail: {Wystawiajacy_Email}" : string.Empty);
      }
    }

    /// <summary>
    /// Overall mass in kg per its display name. Przelicz fills it and it equals
    /// Razem_MasaPrzekazanych.
    /// </summary>
    [DisplayName("Masa [kg]")]
    public decimal MasaRazem
    {
      get { return fMasaRazem; }
      set { SetPropertyValue("MasaRazem", ref fMasaRazem, value); }
    }

    /// <summary>
    /// Household mass for the header. It is entered directly and takes no part in Przelicz.
    /// </summary>
    [DisplayName("Masa (gospodarstwo domowe) [kg]")]
    public decimal MasaDomowych
    {
      get { return fMasaDomowych; }
      set { SetPropertyValue("MasaDomowych", ref fMasaDomowych, value); }
    }

    /// <summary>
    /// Header flag, false for new objects because AfterConstruction does not set it.
    /// </summary>
    [DisplayName("TylkoGospodarstwoDomowe")]
    public bool TylkoGospodarstwoDomowe
    {
      get { return fTylkoGospodarstwoDomowe; }
      set { SetPropertyValue("TylkoGospodarstwoDomowe", ref fTylkoGospodarstwoDomowe, value); }
    }

    /// <summary>
    /// Start of the header grid. Each group has five cells, MasaPrzekazanych, RecyklingMaterialu,
    /// InnyProces, Wspolspalarnie and Spalarnie, and all use SetPropertyValue so that edits are
    /// tracked for saving.
    /// </summary>
    [DisplayName("TworzywoSztuczne_MasaPrzekazanych")]
    public decimal TworzywoSztuczne_MasaPrzekazanych
    {
      get { return fTworzywoSztuczne_MasaPrzekazanych; }
      set { SetPropertyValue("TworzywoSztuczne_MasaPrzekazanych", ref fTworzywoSztuczne_MasaPrzekazanych, value); }
    }

    [DisplayName("TworzywoSztuczne_InnyProces")]
    public decimal TworzywoSztuczne_InnyProces
    {
      get { return fTworzywoSztuczne_InnyProces; }
      set { SetPropertyValue("TworzywoSztuczne_InnyProces", ref fTworzywoSztuczne_InnyProces, value); }
    }

    [DisplayName("TworzywoSztuczne_RecyklingMaterialu")]
    public decimal TworzywoSztuczne_RecyklingMaterialu
    {
      get { return fTworzywoSztuczne_RecyklingMaterialu; }
      set { SetPropertyValue("TworzywoSztuczne_RecyklingMaterialu", ref fTworzywoSztuczne_RecyklingMaterialu, value); }
    }

    [DisplayName("TworzywoSztuczne_Wspolspalarnie")]
    public decimal TworzywoSztuczne_Wspolspalarnie
    {
      get { return fTworzywoSztuczne_Wspolspalarnie; }
      set { SetPropertyValue("TworzywoSztuczne_Wspolspalarnie", ref fTworzywoSztuczne_Wspolspalarnie, value); }
    }

    [DisplayName("TworzywoSztuczne_Spalarnie")]
    public decimal TworzywoSztuczne_Spalarnie
    {
      get { return fTworzywoSztuczne_Spalarnie; }
      set { SetPropertyValue("TworzywoSztuczne_Spalarnie", ref fTworzywoSztuczne_Spalarnie, value); }
    }

    [DisplayName("Aluminium_MasaPrzekazanych")]
    public decimal Aluminium_MasaPrzekazanych
    {
      get { return fAluminium_MasaPrzekazanych; }
      set { SetPropertyValue("Aluminium_MasaPrzekazanych", ref fAluminium_MasaPrzekazanych, value); }
    }

    [DisplayName("Aluminium_RecyklingMaterialu")]
    public decimal Aluminium_RecyklingMaterialu
    {
      get { return fAluminium_RecyklingMaterialu; }
      set { SetPropertyValue("Aluminium_RecyklingMaterialu", ref fAluminium_RecyklingMaterialu, value); }
    }

    [DisplayName("Aluminium_InnyProces")]
    public decimal Aluminium_InnyProces
    {
      get { return fAluminium_InnyProces; }
      set { SetPropertyValue("Aluminium_InnyProces", ref fAluminium_InnyProces, value); }
    }

    [DisplayName("Aluminium_Wspolspalarnie")]
    public decimal Aluminium_Wspolspalarnie
    {
      get { return fAluminium_Wspolspalarnie; }
      set { SetPropertyValue("Aluminium_Wspolspalarnie", ref fAluminium_Wspolspalarnie, value); }
    }

    [DisplayName("Aluminium_Spalarnie")]
    public decimal Aluminium_Spalarnie
    {
      get { return fAluminium_Spalarnie; }
      set { SetPropertyValue("Aluminium_Spalarnie", ref fAluminium_Spalarnie, value); }
    }

    [DisplayName("Stal_MasaPrzekazanych")]
    public decimal Stal_MasaPrzekazanych
    {
      get { return fStal_MasaPrzekazanych; }
      set { SetPropertyValue("Stal_MasaPrzekazanych", ref fStal_MasaPrzekazanych, value); }
    }

    [DisplayName("Stal_RecyklingMaterialu")]
    public decimal Stal_RecyklingMaterialu
    {
      get { return fStal_RecyklingMaterialu; }
      set { SetPropertyValue("Stal_RecyklingMaterialu", ref fStal_RecyklingMaterialu, value); }
    }

    [DisplayName("Stal_InnyProces")]
    public decimal Stal_InnyProces
    {
      get { return fStal_InnyProces; }
      set { SetPropertyValue("Stal_InnyProces", ref fStal_InnyProces, value); }
    }

    [DisplayName("Stal_Wspolspalarnie")]
    public decimal Stal_Wspolspalarnie
    {
      get { return fStal_Wspolspalarnie; }
      set { SetPropertyValue("Stal_Wspolspalarnie", ref fStal_Wspolspalarnie, value); }
    }

    [DisplayName("Stal_Spalarnie")]
    public decimal Stal_Spalarnie
    {
      get { return fStal_Spalarnie; }
      set { SetPropertyValue("Stal_Spalarnie", ref fStal_Spalarnie, value); }
    }

    [DisplayName("Papier_MasaPrzekazanych")]
    public decimal Papier_MasaPrzekazanych
    {
      get { return fPapier_MasaPrzekazanych; }
      set { SetPropertyValue("Papier_MasaPrzekazanych", ref fPapier_MasaPrzekazanych, value); }
    }

    [DisplayName("Papier_RecyklingMaterialu")]
    public decimal Papier_RecyklingMaterialu
    {
      get { return fPapier_RecyklingMaterialu; }
      set { SetPropertyValue("Papier_RecyklingMaterialu", ref fPapier_RecyklingMaterialu, value); }
    }

    [DisplayName("Papier_InnyProces")]
    public decimal Papier_InnyProces
    {
      get { return fPapier_InnyProces; }
      set { SetPropertyValue("Papier_InnyProces", ref fPapier_InnyProces, value); }
    }

    [DisplayName("Papier_Wspolspalarnie")]
    public decimal Papier_Wspolspalarnie
    {
      get { return fPapier_Wspolspalarnie; }
      set { SetPropertyValue("Papier_Wspolspalarnie", ref fPapier_Wspolspalarnie, value); }
    }

    [DisplayName("Papier_Spalarnie")]
    public decimal Papier_Spalarnie
    {
      get { return fPapier_Spalarnie; }
      set { SetPropertyValue("Papier_Spalarnie", ref fPapier_Spalarnie, value); }
    }

    [DisplayName("Szklo_MasaPrzekazanych")]
    public decimal Szklo_MasaPrzekazanych
    {
      get { return fSzklo_MasaPrzekazanych; }
      set { SetPropertyValue("Szklo_MasaPrzekazanych", ref fSzklo_MasaPrzekazanych, value); }
    }

    [DisplayName("Szklo_RecyklingMaterialu")]
    public decimal Szklo_RecyklingMaterialu
    {
      get { return fSzklo_RecyklingMaterialu; }
      set { SetPropertyValue("Szklo_RecyklingMaterialu", ref fSzklo_RecyklingMaterialu, value); }
    }

    [DisplayName("Szklo_InnyProces")]
    public decimal Szklo_InnyProces
    {
      get { return fSzklo_InnyProces; }
      set { SetPropertyValue("Szklo_InnyProces", ref fSzklo_InnyProces, value); }
    }

    [DisplayName("Szklo_Wspolspalarnie")]
    public decimal Szklo_Wspolspalarnie
    {
      get { return fSzklo_Wspolspalarnie; }
      set { SetPropertyValue("Szklo_Wspolspalarnie", ref fSzklo_Wspolspalarnie, value); }
    }

    [DisplayName("Szklo_Spalarnie")]
    public decimal Szklo_Spalarnie
    {
      get { return fSzklo_Spalarnie; }
      set { SetPropertyValue("Szklo_Spalarnie", ref fSzklo_Spalarnie, value); }
    }

    [DisplayName("Drewno_MasaPrzekazanych")]
    public decimal Drewno_MasaPrzekazanych
    {
      get { return fDrewno_MasaPrzekazanych; }
      set { SetPropertyValue("Drewno_MasaPrzekazanych", ref fDrewno_MasaPrzekazanych, value); }
    }

    [DisplayName("Drewno_RecyklingMaterialu")]
    public decimal Drewno_RecyklingMaterialu
    {
      get { return fDrewno_RecyklingMaterialu; }
      set { SetPropertyValue("Drewno_RecyklingMaterialu", ref fDrewno_RecyklingMaterialu, value); }
    }

    [DisplayName("Drewno_InnyProces")]
    public decimal Drewno_InnyProces
    {
      get { return fDrewno_InnyProces; }
      set { SetPropertyValue("Drewno_InnyProces", ref fDrewno_InnyProces, value); }
    }

    [DisplayName("Drewno_Wspolspalarnie")]
    public decimal Drewno_Wspolspalarnie
    {
      get { return fDrewno_Wspolspalarnie; }
      set { SetPropertyValue("Drewno_Wspolspalarnie", ref fDrewno_Wspolspalarnie, value); }
    }

    [DisplayName("Drewno_Spalarnie")]
    public decimal Drewno_Spalarnie
    {
      get { return fDrewno_Spalarnie; }
      set { SetPropertyValue("Drewno_Spalarnie", ref fDrewno_Spalarnie, value); }
    }

    [DisplayName("Wielomaterialowe_MasaPrzekazanych")]
    public decimal Wielomaterialowe_MasaPrzekazanych
    {
      get { return fWielomaterialowe_MasaPrzekazanych; }
      set { SetPropertyValue("Wielomaterialowe_MasaPrzekazanych", ref fWielomaterialowe_MasaPrzekazanych, value); }
    }

    [DisplayName("Wielomaterialowe_RecyklingMaterialu")]
    public decimal Wielomaterialowe_RecyklingMaterialu
    {
      get { return fWielomaterialowe_RecyklingMaterialu; }
      set { SetPropertyValue("Wielomaterialowe_RecyklingMaterialu", ref fWielomaterialowe_RecyklingMaterialu, value); }
    }

    [DisplayName("Wielomaterialowe_InnyProces")]
    public decimal Wielomaterialowe_InnyProces
    {
      get { return fWielomaterialowe_InnyProces; }
      set { SetPropertyValue("Wielomaterialowe_InnyProces", ref fWielomaterialowe_InnyProces, value); }
    }

    [DisplayName("Wielomaterialowe_Wspolspalarnie")]
    public decimal Wielomaterialowe_Wspolspalarnie
    {
      get { return fWielomaterialowe_Wspolspalarnie; }
      set { SetPropertyValue("Wielomaterialowe_Wspolspalarnie", ref fWielomaterialowe_Wspolspalarnie, value); }
    }

    [DisplayName("Wielomaterialowe_Spalarnie")]
    public decimal Wielomaterialowe_Spalarnie
    {
      get { return fWielomaterialowe_Spalarnie; }
      set { SetPropertyValue("Wielomaterialowe_Spalarnie", ref fWielomaterialowe_Spalarnie, value); }
    }

    [DisplayName("Pozostale_MasaPrzekazanych")]
    public decimal Pozostale_MasaPrzekazanych
    {
      get { return fPozostale_MasaPrzekazanych; }
      set { SetPropertyValue("Pozostale_MasaPrzekazanych", ref fPozostale_MasaPrzekazanych, value); }
    }

    [DisplayName("Pozostale_RecyklingMaterialu")]
    public decimal Pozostale_RecyklingMaterialu
    {
      get { return fPozostale_RecyklingMaterialu; }
      set { SetPropertyValue("Pozostale_RecyklingMaterialu", ref fPozostale_RecyklingMaterialu, value); }
    }

    [DisplayName("Pozostale_InnyProces")]
    public decimal Pozostale_InnyProces
    {
      get { return fPozostale_InnyProces; }
      set { SetPropertyValue("Pozostale_InnyProces", ref fPozostale_InnyProces, value); }
    }

    [DisplayName("Pozostale_Wspolspalarnie")]
    public decimal Pozostale_Wspolspalarnie
    {
      get { return fPozostale_Wspolspalarnie; }
      set { SetPropertyValue("Pozostale_Wspolspalarnie", ref fPozostale_Wspolspalarnie, value); }
    }

    [DisplayName("Pozostale_Spalarnie")]
    public decimal Pozostale_Spalarnie
    {
      get { return fPozostale_Spalarnie; }
      set { SetPropertyValue("Pozostale_Spalarnie", ref fPozostale_Spalarnie, value); }
    }

    /// <summary>
    /// Header totals. They are written only by Przelicz, one for each column of the grid.
    /// </summary>
    [DisplayName("Razem_MasaPrzekazanych")]
    public decimal Razem_MasaPrzekazanych
    {
      get { return fRazem_MasaPrzekazanych; }
      set { SetPropertyValue("Razem_MasaPrzekazanych", ref fRazem_MasaPrzekazanych, value); }
    }

    [DisplayName("Razem_InnyProces")]
    public decimal Razem_InnyProces
    {
      get { return fRazem_InnyProces; }
      set { SetPropertyValue("Razem_InnyProces", ref fRazem_InnyProces, value); }
    }

    [DisplayName("Razem_Wspolspalarnie")]
    public decimal Razem_Wspolspalarnie
    {
      get { return fRazem_Wspolspalarnie; }
      set { SetPropertyValue("Razem_Wspolspalarnie", ref fRazem_Wspolspalarnie, value); }
    }

    [DisplayName("Razem_Spalarnie")]
    public decimal Razem_Spalarnie
    {
      get { return fRazem_Spalarnie; }
      set { SetPropertyValue("Razem_Spalarnie", ref fRazem_Spalarnie, value); }
    }

    [DisplayName("Razem_RecyklingMaterialu")]
    public decimal Razem_RecyklingMaterialu
    {
      get { return fRazem_RecyklingMaterialu; }
      set { SetPropertyValue("Razem_RecyklingMaterialu", ref fRazem_RecyklingMaterialu, value); }
    }

    /// <summary>
    /// The header owns its rows. Aggregated makes XPO delete the rows together with the header. The
    /// association name has to match the attribute on EDPO_DPR_Pozycja.Naglowek exactly, or the
    /// collection and the back-reference will not be linked.
    /// </summary>
    [Aggregated, Association("EDPO_DPR-EDPO_DPR_Pozycja")]
    public XPCollection<EDPO_DPR_Pozycja> Pozycje { get { return GetCollection<EDPO_DPR_Pozycja>("Pozycje"); } }

    /// <summary>
    /// Recomputes header totals from the header's own cells only. It neither reads the Pozycje rows
    /// nor changes any cell. Call it after editing cells, because the setters do not trigger it.
    /// Running it twice gives the same result.
    /// </summary>
    public void Przelicz()
    {
      // MasaRazem is the sum of the eight MasaPrzekazanych cells. Example: TworzywoSztuczne 10,
      // Papier 5 and the rest 0 gives 15. MasaDomowych is not included.
      MasaRazem =
        TworzywoSztuczne_MasaPrzekazanych +
        Aluminium_MasaPrzekazanych +
        Stal_MasaPrzekazanych +
        Papier_MasaPrzekazanych +
        Szklo_MasaPrzekazanych +
        Drewno_MasaPrzekazanych +
        Wielomaterialowe_MasaPrzekazanych +
        Pozostale_MasaPrzekazanych;

      // The same sum is stored again as the transferred-mass total, so MasaRazem and
      // Razem_MasaPrzekazanych are always equal after this runs.
      Razem_MasaPrzekazanych =
        TworzywoSztuczne_MasaPrzekazanych +
        Aluminium_MasaPrzekazanych +
        Stal_MasaPrzekazanych +
        Papier_MasaPrzekazanych +
        Szklo_MasaPrzekazanych +
        Drewno_MasaPrzekazanych +
        Wielomaterialowe_MasaPrzekazanych +
        Pozostale_MasaPrzekazanych;

      // Column total for InnyProces across all eight groups.
      Razem_InnyProces =
        TworzywoSztuczne_InnyProces +
        Aluminium_InnyProces +
        Stal_InnyProces +
        Papier_InnyProces +
        Szklo_InnyProces +
        Drewno_InnyProces +
        Wielomaterialowe_InnyProces +
        Pozostale_InnyProces;

      // Column total for RecyklingMaterialu. Each total adds exactly one column and never mixes
      // columns.
      Razem_RecyklingMaterialu =
        TworzywoSztuczne_RecyklingMaterialu +
        Aluminium_RecyklingMaterialu +
        Stal_RecyklingMaterialu +
        Papier_RecyklingMaterialu +
        Szklo_RecyklingMaterialu +
        Drewno_RecyklingMaterialu +
        Wielomaterialowe_RecyklingMaterialu +
        Pozostale_RecyklingMaterialu;

      // Column total for Wspolspalarnie across the eight groups.
      Razem_Wspolspalarnie =
        TworzywoSztuczne_Wspolspalarnie +
        Aluminium_Wspolspalarnie +
        Stal_Wspolspalarnie +
        Papier_Wspolspalarnie +
        Szklo_Wspolspalarnie +
        Drewno_Wspolspalarnie +
        Wielomaterialowe_Wspolspalarnie +
        Pozostale_Wspolspalarnie;

      // Column total for Spalarnie. Decimal addition is exact here, so totals of values with few
      // decimal places do not drift.
      Razem_Spalarnie =
        TworzywoSztuczne_Spalarnie +
        Aluminium_Spalarnie +
        Stal_Spalarnie +
        Papier_Spalarnie +
        Szklo_Spalarnie +
        Drewno_Spalarnie +
        Wielomaterialowe_Spalarnie +
        Pozostale_Spalarnie;
    }

    /// <summary>
    /// Static check that warns through message boxes when the required print width is larger than
    /// the licensed width. It changes no data and returns nothing. It uses WinForms dialogs, so it
    /// has to run where a desktop UI is available.
    /// </summary>
    public static void SprawdzWydruki()
    {
      // Maximum width the licence allows for printouts, as returned by Lic for the i_Wydruki
      // operation type. The messages treat it as millimetres.
      int ViewWideFormatWidth = Lic.MaxSzerokoscLicencji(TypOperacji.i_Wydruki);
      // Both required widths are fixed at 2250, so both warnings appear or neither does.
      int ViewActualWidth_EDPO = 2250;
      int ViewActualWidth_EDPR = 2250;

      // Strict comparison: a licensed width of exactly 2250 gives no warning, while 2249 gives
      // both warnings, one after the other.
      if (ViewActualWidth_EDPO > ViewWideFormatWidth)
        MessageBox.Show("Aktualnie wybrane ustawienia wydruku Roczne sprawozdanie o przetwarzaniu (EDPO) wymagają wersji o szerokości wydruku przynajmniej " + ViewActualWidth_EDPO.ToString() + "mm, a wersja używana pozwala na maksymalną szerokość " + ViewWideFormatWidth.ToString() + "mm. Powinny zostać podjęte następujące kroki:\r\n" +
          "1. Przejdź do fomularza 'Personalizacja wydruku Roczne sprawozdanie o przetwarzaniu (EDPO)' i wybierz inny domyślny szablon wydruku.", "Wydruki", MessageBoxButtons.OK, MessageBoxIcon.Warning);

      // Second warning, for the DP_R printout. Its text differs from the first only in the report
      // name shown.
      if (ViewActualWidth_EDPR > ViewWideFormatWidth)
        MessageBox.Show("Aktualnie wybrane ustawienia wydruku Roczne sprawozdanie o przetwarzaniu (DP_R) wymagają wersji o szerokości wydruku przynajmniej " + ViewActualWidth_EDPR.ToString() + "mm, a wersja używana pozwala na maksymalną szerokość " + ViewWideFormatWidth.ToString() + "mm. Powinny zostać podjęte następujące kroki:\r\n" +
          "1. Przejdź do fomularza 'Personalizacja wydruku Roczne sprawozdanie o przetwarzaniu (DP_R)' i wybierz inny domyślny szablon wydruku.", "Wydruki", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Builds the EDPO form from the header alone. An empty position list is passed, so this form
    /// never prints the rows in Pozycje.
    /// </summary>
    public XtraReport Drukuj_EDPO(bool Podglad, bool Eksport, string UUID, string Strona, string Przeznaczenie)
    {
      // The view model wraps this header, so the report reads the header's current values; run
      // Przelicz first if the totals must be up to date.
      var ViewModel = new dprEDPOPanel(this);
      // "EDPO" is the report code, and Eksport and UUID are passed on to the report itself.
      var Rt = new dprEDPO(ViewModel, new List<EDPO_DPR_Pozycja>() { }, "EDPO", "Roczne sprawozdanie o przetwarzaniu odpadów opakowaniowych i poużytkowych", Eksport, UUID);
      // The report is wrapped in a one-item list and handed to Drukuj_Wr with the preview flag.
      // Podglad is used only there.
      var Wr = Drukuj_Wr(new ListaAnyType<XtraReport>(Rt), Podglad);
      // The document is generated before export, so the archived copy and the returned report come
      // from the same run.
      Wr.CreateDocument();

      // Archiving happens only on export; a preview or plain print writes nothing to the archive.
      if (Eksport)
      {
        var Baza = new Archiwum_Wydruk();
        // The archive entry is keyed by "DPR:" plus Numer, and tagged with UUID followed by "
        // DP_R". Example: Numer "7/X" gives "DPR:7/X". A null Numer gives just "DPR:".
        Baza.Nadaj_Numer($"DPR:{Numer}", Strona, $"{UUID} DP_R", Przeznaczenie);
        // The inner report Rt is archived, not the Wr wrapper that is returned.
        Baza.Wydruk(Rt);
        // Stores the archive entry. It is done as its own step after the number and content have
        // been set.
        Baza.Zapisz();
      }

      // Returns the wrapper from Drukuj_Wr, whose document has already been created.
      return Wr;
    }

    /// <summary>
    /// Builds the form that includes the rows. Otherwise it follows the same steps as Drukuj_EDPO:
    /// create the document, archive on export, return the wrapper.
    /// </summary>
    public XtraReport Drukuj_EDPR(bool Podglad, bool Eksport, string UUID, string Strona, string Przeznaczenie)
    {
      // Uses the EDPR view model over this header, in place of the EDPO one.
      var ViewModel = new dprEDPRPanel(this);
      // Pozycje.ToList() copies the current rows into a new list when the report is built. Rows
      // added or removed later do not appear in this report. The first access loads the collection
      // from the session.
      var Rt = new dprEDPR(ViewModel, this.Pozycje.ToList(), "EDPR", "Roczne sprawozdanie o przetwarzaniu odpadów opakowaniowych i poużytkowych", Eksport, UUID);
      // Wrapped and previewed in the same way as the EDPO form.
      var Wr = Drukuj_Wr(new ListaAnyType<XtraReport>(Rt), Podglad);
      Wr.CreateDocument();

      // Archives only on export, as in Drukuj_EDPO.
      if (Eksport)
      {
        var Baza = new Archiwum_Wydruk();
        // Uses the same archive number and tag strings as Drukuj_EDPO, built from Numer and UUID.
        Baza.Nadaj_Numer($"DPR:{Numer}", Strona, $"{UUID} DP_R", Przeznaczenie);
        Baza.Wydruk(Rt);
        Baza.Zapisz();
      }

      // Returns the wrapper report, not Rt.
      return Wr;
    }
  }
  #endregion EDPO_DPR

}
