/*
 * Maps one waste row of a vehicle dismantling document to the pozycje_pdp_pojazdy_odpady table
 * through XPO, with optimistic locking and change tracking through SetPropertyValue, as in the
 * parts class. Each row belongs to one xPDPPojazdy document through the Dokument association and
 * references its waste register card as an xKEO object. Karta and KartaEwidencji expose the waste
 * code under other names and are never stored.
 */
namespace Allemex.DemontazPojazdow;

using System;
using System.Xml.Serialization;
using DevExpress.Xpo;
using Allemex;
using System.Drawing;

/// <summary>
/// PDP za pojazdy - tabela z odpadami
/// </summary>
[Persistent("pozycje_pdp_pojazdy_odpady")]
[OptimisticLocking(true)]
public class xPDPPojazdy_Odpad : XPLiteObject
{
    #region Constructors
    /// <summary>
    /// Without a session argument the object goes to XPO's default session; the session overload
    /// ties it to a given session or unit of work so it is saved there.
    /// </summary>
    public xPDPPojazdy_Odpad()
    : base()
    {
    }
    public xPDPPojazdy_Odpad(Session session)
    : base(session)
    {
    }
    /// <summary>
    /// No defaults are set. Id stays 0 until the first save, strings and KEO start null, flags are
    /// false, mass and amounts are zero and DataWystawienia is DateTime.MinValue.
    /// </summary>
    public override void AfterConstruction()
    {
    }
    #endregion

    #region Variables
    /// <summary>
    /// Fields change only through the setters so that XPO notices the change. Writing a field
    /// directly leaves the stored row unchanged on the next save.
    /// </summary>
    private Int32 fId;
    private String fUUID;
    private String fBDO_UUID;
    private Boolean fKodOdpadu_Ex;
    private String fKodOdpadu_Ex_Opis;
    private xPDPPojazdy fDokument;
    private Allemex.Odpady.xKEO fKEO;
    private Boolean fDokladny;
    private Int32 fKEOP;
    private Int32 fIdMagazynuOdpadow;
    private DateTime fDataWystawienia;
    private Int32 fRokProdukcji;
    private String fMarka;
    private String fModel;
    private String fTyp;
    private String fKategoria;
    private String fNazwaOdpadu;
    private String fKodOdpadu;
    private String fRodzajOdpadu;
    private Decimal fMasaOdpadow;
    private Decimal fCenaNetto;
    private Decimal fWartoscNetto;
    private Boolean fPodlegajacyUstawie;
    private Boolean fBezMagazynu;
    private String fMetodaPrzetwarzania;
    private String fJednostka;
    #endregion

    #region Accessors
    [Key(true)]
    public Int32 Id
    {
        get
        {
            return fId;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(Id), ref fId, value);
        }
    }

    [Size(40)]
    [DisplayName("UUID")]
    public String UUID
    {
        get
        {
            return fUUID;
        }
        set
        {
            SetPropertyValue<String>(nameof(UUID), ref fUUID, value);
        }
    }

    /// <summary>
    /// Stored in a column named BDO_UUID after the property and limited to 40 characters; nothing
    /// in this class fills it.
    /// </summary>
    [Size(40)]
    [DisplayName("BDO_UUID")]
    public String BDO_UUID
    {
        get
        {
            return fBDO_UUID;
        }
        set
        {
            SetPropertyValue<String>(nameof(BDO_UUID), ref fBDO_UUID, value);
        }
    }

    /// <summary>
    /// The flag is stored in column KodOdpadu_Ex. KodOdpadu_Ex_Opis is a separate free-text column
    /// of up to 255 characters, and no code here ties it to the flag.
    /// </summary>
    [DisplayName("Kod Ex")]
    public Boolean KodOdpadu_Ex
    {
        get
        {
            return fKodOdpadu_Ex;
        }
        set
        {
            SetPropertyValue<Boolean>(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value);
        }
    }

    [DisplayName("Kod Ex (opis)")]
    [Size(255)]
    public String KodOdpadu_Ex_Opis
    {
        get
        {
            return fKodOdpadu_Ex_Opis;
        }
        set
        {
            SetPropertyValue<String>(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value);
        }
    }

    /// <summary>
    /// XPO matches this association name with the document's collection end, so renaming it on one
    /// side alone breaks the link. It differs from the parts association, so a document holds the
    /// parts and the waste rows in two separate collections through the same dokument_id column
    /// name.
    /// </summary>
    [Association(@"xPDPPojazdy-xPDPPojazdy_Odpad")]
    [Persistent("dokument_id")]
    public xPDPPojazdy Dokument
    {
        get
        {
            return fDokument;
        }
        set
        {
            SetPropertyValue<xPDPPojazdy>(nameof(Dokument), ref fDokument, value);
        }
    }

    
    /// <summary>
    /// The parts class keeps id_keo as a plain integer, but here the same column name holds a
    /// reference. XPO therefore loads the xKEO object and stores its key, and a null leaves the
    /// column null.
    /// </summary>
    [Persistent("id_keo")]
    public Allemex.Odpady.xKEO KEO
    {
        get
        {
            return fKEO;
        }
        set
        {
            SetPropertyValue<Odpady.xKEO>(nameof(KEO), ref fKEO, value);
        }
    }

    /// <summary>
    /// Karta and KartaEwidencji are read-only aliases of KodOdpadu, computed on each read. They
    /// return null when no code is set and follow any change to KodOdpadu at once.
    /// </summary>
    [NonPersistent]
    public String Karta
    {
        get
        {
            return KodOdpadu;
        }
    }

    [NonPersistent]
    public String KartaEwidencji
    {
        get
        {
            return KodOdpadu;
        }
    }

    public Boolean Dokladny
    {
        get
        {
            return fDokladny;
        }
        set
        {
            SetPropertyValue<Boolean>(nameof(Dokladny), ref fDokladny, value);
        }
    }

    /// <summary>
    /// An integer in a column named KEOP, separate from the KEO reference above; no code here keeps
    /// the two in step.
    /// </summary>
    public Int32 KEOP
    {
        get
        {
            return fKEOP;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(KEOP), ref fKEOP, value);
        }
    }

    
    /// <summary>
    /// The waste warehouse is a bare integer, not a reference, so no object is loaded and no link
    /// is checked when the row is saved.
    /// </summary>
    [Persistent("id_magazynu_odpadow")]
    public Int32 IdMagazynuOdpadow
    {
        get
        {
            return fIdMagazynuOdpadow;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(IdMagazynuOdpadow), ref fIdMagazynuOdpadow, value);
        }
    }

    [Persistent("data_wystawienia")]
    public DateTime DataWystawienia
    {
        get
        {
            return fDataWystawienia;
        }
        set
        {
            SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value);
        }
    }

    [Persistent("rok_produkcji")]
    public Int32 RokProdukcji
    {
        get
        {
            return fRokProdukcji;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(RokProdukcji), ref fRokProdukcji, value);
        }
    }

    [Persistent("marka")]
    [Size(255)]
    public String Marka
    {
        get
        {
            return fMarka;
        }
        set
        {
            SetPropertyValue<String>(nameof(Marka), ref fMarka, value);
        }
    }

    [Persistent("model")]
    [Size(255)]
    public String Model
    {
        get
        {
            return fModel;
        }
        set
        {
            SetPropertyValue<String>(nameof(Model), ref fModel, value);
        }
    }

    [Persistent("Typ")]
    [Size(255)]
    public String Typ
    {
        get
        {
            return fTyp;
        }
        set
        {
            SetPropertyValue<String>(nameof(Typ), ref fTyp, value);
        }
    }

    [Persistent("kategoria")]
    [Size(255)]
    public String Kategoria
    {
        get
        {
            return fKategoria;
        }
        set
        {
            SetPropertyValue<String>(nameof(Kategoria), ref fKategoria, value);
        }
    }

    [Persistent("nazwa_odpadu")]
    [Size(255)]
    public String NazwaOdpadu
    {
        get
        {
            return fNazwaOdpadu;
        }
        set
        {
            SetPropertyValue<String>(nameof(NazwaOdpadu), ref fNazwaOdpadu, value);
        }
    }

    [Persistent("kod_odpadu")]
    [Size(255)]
    public String KodOdpadu
    {
        get
        {
            return fKodOdpadu;
        }
        set
        {
            SetPropertyValue<String>(nameof(KodOdpadu), ref fKodOdpadu, value);
        }
    }

    [Persistent("rodzaj_odpadu")]
    [Size(512)]
    public String RodzajOdpadu
    {
        get
        {
            return fRodzajOdpadu;
        }
        set
        {
            SetPropertyValue<String>(nameof(RodzajOdpadu), ref fRodzajOdpadu, value);
        }
    }

    /// <summary>
    /// MasaOdpadow, CenaNetto and WartoscNetto are stored as set; nothing in this class derives
    /// WartoscNetto from mass and price.
    /// </summary>
    [Persistent("masa_odpadow")]
    public Decimal MasaOdpadow
    {
        get
        {
            return fMasaOdpadow;
        }
        set
        {
            SetPropertyValue<Decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value);
        }
    }

    [Persistent("cena_netto")]
    public Decimal CenaNetto
    {
        get
        {
            return fCenaNetto;
        }
        set
        {
            SetPropertyValue<Decimal>(nameof(CenaNetto), ref fCenaNetto, value);
        }
    }

    [Persistent("wartosc_netto")]
    public Decimal WartoscNetto
    {
        get
        {
            return fWartoscNetto;
        }
        set
        {
            SetPropertyValue<Decimal>(nameof(WartoscNetto), ref fWartoscNetto, value);
        }
    }

    [Persistent("podlegajacy_ustawie")]
    public Boolean PodlegajacyUstawie
    {
        get
        {
            return fPodlegajacyUstawie;
        }
        set
        {
            SetPropertyValue<Boolean>(nameof(PodlegajacyUstawie), ref fPodlegajacyUstawie, value);
        }
    }

    /// <summary>
    /// BezMagazynu is stored as a flag alongside IdMagazynuOdpadow; no code here clears or checks
    /// the warehouse number when the flag is set.
    /// </summary>
    [Persistent("bez_magazynu")]
    public Boolean BezMagazynu
    {
        get
        {
            return fBezMagazynu;
        }
        set
        {
            SetPropertyValue<Boolean>(nameof(BezMagazynu), ref fBezMagazynu, value);
        }
    }    
    
    [Persistent("MetodaPrzetwarzania")]
    [Size(255)]
    public String MetodaPrzetwarzania
    {
        get
        {
            return fMetodaPrzetwarzania;
        }
        set
        {
            SetPropertyValue<String>(nameof(MetodaPrzetwarzania), ref fMetodaPrzetwarzania, value);
        }
    }

    /// <summary>
    /// Jednostka has no Persistent attribute, so it uses the column name Jednostka, capped at 20
    /// characters. MetodaPrzetwarzania above is free text of up to 255 characters.
    /// </summary>
    [Size(20)]
    public String Jednostka
    {
        get
        {
            return fJednostka;
        }
        set
        {
            SetPropertyValue<String>(nameof(Jednostka), ref fJednostka, value);
        }
    }
    #endregion
}
