/*
 * Maps one part row of a vehicle dismantling document to the pozycje_pdp_pojazdy_czesci table
 * through XPO. Most columns are named explicitly, and the rest take their property names. Every
 * setter goes through SetPropertyValue, so XPO tracks the change for the next save, and optimistic
 * locking makes an update fail if the row changed after it was loaded. Each part belongs to one
 * xPDPPojazdy document through the Dokument association and can point at a parts warehouse and a
 * shelf, which Polozenie combines into one location string. The static Popraw runs a database
 * procedure on its own, apart from any loaded part.
 */
namespace Allemex.DemontazPojazdow;

using System;
using System.Xml.Serialization;
using DevExpress.Xpo;
using Allemex;
using System.Drawing;
using Allemex.Odpady;
using Allemex.Odpady.DemontazPojazdow;

/// <summary>
/// PDP za pojazdy - tabela z częściami
/// </summary>
[OptimisticLocking(true)]
[Persistent("pozycje_pdp_pojazdy_czesci")]
public class xPDPPojazdy_Czesc : XPLiteObject, IPozycjaCzesci
{
    #region Constructors
    /// <summary>
    /// Without a session argument XPO binds the object to its default session; the session overload
    /// below ties the part to a given session or unit of work so it is saved with it.
    /// </summary>
    public xPDPPojazdy_Czesc()
    : base()
    {
    }
    public xPDPPojazdy_Czesc(Session session)
    : base(session)
    {
    }
    /// <summary>
    /// Sets no defaults. A new part starts with CLR defaults: Id 0 until the first save, null
    /// strings and references, false flags, zero amounts and DateTime.MinValue for DataWystawienia.
    /// </summary>
    public override void AfterConstruction()
    {
    }
    /// <summary>
    /// Runs the PoprawCzesci procedure as raw SQL. It does not go through loaded objects, so parts
    /// already held in any session keep their old property values until they are reloaded.
    /// </summary>
    public static void Popraw()
    {
        // The command text goes straight to the database through the nested unit of work from
        // Tools.MyXpo, and any database exception propagates to the caller.
        Tools.MyXpo.GetNestedUnitOfWork().ExecuteNonQuery("execute PoprawCzesci");
    }
    #endregion

    #region Variables
    /// <summary>
    /// These fields are written only through SetPropertyValue in the setters. Assigning one
    /// directly would skip XPO change tracking, and the row would not be updated on save.
    /// </summary>
    private Int32 fId;
    private String fUUID;
    private xPDPPojazdy fDokument;
    private Int32 fIdKeo;
    private MagazynCzesci fMagazyn;
    private Int32 fRokProdukcji;
    private String fMarka;
    private String fModel;
    private Boolean fDokladny;
    private String fTyp;
    private String fKategoria;
    private String fNazwaCzesci;
    private String fRodzajCzesci;
    private Int32 fIloscSztuk;
    private Decimal fMasaSztuki;
    private Decimal fCenaNetto;
    private Decimal fCenaBrutto;
    private Decimal fCenaKatalogowa;
    private Decimal fWartoscNetto;
    private Boolean fPodlegajacyUstawie;
    private Int32 fTypCzesci;
    private DateTime fDataWystawienia;
    private Decimal fMasaCzesci;
    private Boolean fBezMagazynu;
    private String fKodOdpadu;
    private String fRodzajOdpadu;
    private String fUwagi;
    private String fRodzajPaliwa;
    private String fKolor;
    private String fPojemnoscSilnika_Opis;
    private String fNumerSeryjny;
    private Int32 fMocKM;
    private Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Polka fPolka;
    private String fKodKreskowy;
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

    /// <summary>
    /// With no Persistent attribute the column is named UUID, and Size(40) caps it at 40
    /// characters.
    /// </summary>
    [DisplayName("UUID")]
    [Size(40)]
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
    /// XPO pairs the two ends of a one-to-many link by this association name, so it must stay
    /// identical to the name on the document's collection. The foreign key is stored in
    /// dokument_id, and a null leaves the part without a document.
    /// </summary>
    [Association(@"xPDPPojazdy-xPDPPojazdy_Czesc")]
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
    /// A plain integer in id_keo, not an object reference, so XPO checks no link and loads nothing
    /// for it; Polozenie copies the number into the location string.
    /// </summary>
    [Persistent("id_keo")]
    public Int32 IdKeo
    {
        get
        {
            return fIdKeo;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(IdKeo), ref fIdKeo, value);
        }
    }

    /// <summary>
    /// Stored as a reference in id_magazynu_czesci. Polozenie reads both this warehouse's Id
    /// property and its XPO key, and returns an empty string when this is null.
    /// </summary>
    [Persistent("id_magazynu_czesci")]
    public MagazynCzesci Magazyn
    {
        get
        {
            return fMagazyn;
        }
        set
        {
            SetPropertyValue<MagazynCzesci>(nameof(Magazyn), ref fMagazyn, value);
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

    /// <summary>
    /// Properties without a Persistent attribute, such as Dokladny, CenaBrutto, Kolor,
    /// PojemnoscSilnika_Opis, NumerSeryjny, MocKM, Polka and KodKreskowy, map to columns named
    /// after the property itself.
    /// </summary>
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

    [Persistent("typ")]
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

    [Persistent("nazwa_czesci")]
    [Size(255)]
    public String NazwaCzesci
    {
        get
        {
            return fNazwaCzesci;
        }
        set
        {
            SetPropertyValue<String>(nameof(NazwaCzesci), ref fNazwaCzesci, value);
        }
    }

    [Persistent("rodzaj_czesci")]
    [Size(255)]
    public String RodzajCzesci
    {
        get
        {
            return fRodzajCzesci;
        }
        set
        {
            SetPropertyValue<String>(nameof(RodzajCzesci), ref fRodzajCzesci, value);
        }
    }

    [Persistent("ilosc_sztuk")]
    public Int32 IloscSztuk
    {
        get
        {
            return fIloscSztuk;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(IloscSztuk), ref fIloscSztuk, value);
        }
    }

    [Persistent("masa_sztuki")]
    public Decimal MasaSztuki
    {
        get
        {
            return fMasaSztuki;
        }
        set
        {
            SetPropertyValue<Decimal>(nameof(MasaSztuki), ref fMasaSztuki, value);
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

    /// <summary>
    /// DisplayName only sets the caption shown in the UI. Nothing in this class keeps CenaBrutto,
    /// CenaNetto, CenaKatalogowa and WartoscNetto in step, so each is stored exactly as assigned.
    /// </summary>
    [DisplayName("Cena brutto")]
    public Decimal CenaBrutto
    {
        get
        {
            return fCenaBrutto;
        }
        set
        {
            SetPropertyValue<Decimal>(nameof(CenaBrutto), ref fCenaBrutto, value);
        }
    }

    [Persistent("CenaKatalogowa")]
    public Decimal CenaKatalogowa
    {
        get
        {
            return fCenaKatalogowa;
        }
        set
        {
            SetPropertyValue<Decimal>(nameof(CenaKatalogowa), ref fCenaKatalogowa, value);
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

    [Persistent("typ_czesci")]
    public Int32 TypCzesci
    {
        get
        {
            return fTypCzesci;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(TypCzesci), ref fTypCzesci, value);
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

    [Persistent("masa_czesci")]
    public Decimal MasaCzesci
    {
        get
        {
            return fMasaCzesci;
        }
        set
        {
            SetPropertyValue<Decimal>(nameof(MasaCzesci), ref fMasaCzesci, value);
        }
    }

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

    /// <summary>
    /// KodOdpadu and RodzajOdpadu are free text with lengths of 50 and 512; no code here checks
    /// them against a code list.
    /// </summary>
    [Persistent("KodOdpadu")]
    [Size(50)]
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

    [Persistent("RodzajOdpadu")]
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

    [Persistent("Uwagi")]
    [Size(1024)]
    public String Uwagi
    {
        get
        {
            return fUwagi;
        }
        set
        {
            SetPropertyValue<String>(nameof(Uwagi), ref fUwagi, value);
        }
    }

    [Persistent("RodzajPaliwa")]
    [Size(50)]
    public String RodzajPaliwa
    {
        get
        {
            return fRodzajPaliwa;
        }
        set
        {
            SetPropertyValue<String>(nameof(RodzajPaliwa), ref fRodzajPaliwa, value);
        }
    }

    [Size(255)]
    public String Kolor
    {
        get
        {
            return fKolor;
        }
        set
        {
            SetPropertyValue<String>(nameof(Kolor), ref fKolor, value);
        }
    }

    [Size(255)]
    public String PojemnoscSilnika_Opis
    {
        get
        {
            return fPojemnoscSilnika_Opis;
        }
        set
        {
            SetPropertyValue<String>(nameof(PojemnoscSilnika_Opis), ref fPojemnoscSilnika_Opis, value);
        }
    }

    [Size(255)]
    public String NumerSeryjny
    {
        get
        {
            return fNumerSeryjny;
        }
        set
        {
            SetPropertyValue<String>(nameof(NumerSeryjny), ref fNumerSeryjny, value);
        }
    }

    public Int32 MocKM
    {
        get
        {
            return fMocKM;
        }
        set
        {
            SetPropertyValue<Int32>(nameof(MocKM), ref fMocKM, value);
        }
    }

    /// <summary>
    /// Computed on each read and never stored, so it is no database column and cannot be filtered
    /// on at the database. The format is Magazyn.Id;warehouse key|IdKeo, with ;Polka.Id appended
    /// when a shelf is set. For example, warehouse Id 3, IdKeo 15 and shelf Id 7 give
    /// 3;&lt;key&gt;|15;7, and without a shelf the result is 3;&lt;key&gt;|15.
    /// </summary>
    [Delayed]
    [NonPersistent]
    public String Polozenie
    {
        get
        {
            if (Magazyn == null)
                return "";
            // The cast requires the warehouse's XPO key to be a Guid; any other key type throws
            // InvalidCastException here. Guid.ToString gives the hyphenated 36-character form.
            Guid oid = (Guid)Session.GetKeyValue(Magazyn);
            return Convert.ToString(Magazyn.Id) + ";" + oid.ToString() + "|" + IdKeo.ToString() +  (Polka == null ? "" : ";" + Polka.Id);
        }
    }

    /// <summary>
    /// Optional shelf reference. When it is null, Polozenie leaves out the trailing ;Id part.
    /// </summary>
    [DisplayName("Półka")]
    public Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Polka Polka
    {
        get
        {
            return fPolka;
        }
        set
        {
            SetPropertyValue<Allemex.Odpady.DemontazPojazdow.MagazynCzesci_Polka>(nameof(Polka), ref fPolka, value);
        }
    }

    /// <summary>
    /// Barcode text up to 255 characters, kept in a column named KodKreskowy; nothing here
    /// generates or validates it.
    /// </summary>
    [Size(255)]
    public String KodKreskowy
    {
        get
        {
            return fKodKreskowy;
        }
        set
        {
            SetPropertyValue<String>(nameof(KodKreskowy), ref fKodKreskowy, value);
        }
    }
    #endregion
}
