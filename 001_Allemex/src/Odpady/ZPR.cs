/*
 * Stores ZPR documents through XPO: a ZPR header with Firma, contractor, issue date, date range,
 * calendar year, half-year, type and numbering series, plus ZPR_Pozycja rows carrying the code,
 * kind, masses and process of each line. The two classes are joined by the "ZPR-ZPR_Pozycja"
 * association, exposed as Pozycje on the header and Dokument on each row. GenerujNumer turns the
 * series pattern and issue date into Numer, and Drukuj hands the single document to PDF_KPO.
 * Several non-persistent properties hold values that live only on the in-memory object.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using Allemex.Dodatki.Model;
using Allemex.Dodatki;
using Allemex.Odpady.Raporty;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking, XPO keeps a lock field and refuses to save this object if its row
    /// changed in the database after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class ZPR : XPLiteObject, IdsObiekt
    {
        public ZPR()
        {
        }

        public ZPR(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fId;
        /// <summary>
        /// The key is generated by the database when the object is first saved.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }
        string fUUID;
        xPieczatka fFirma;

        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue("Firma", ref fFirma, value); }
        }

        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        string fNumer;


        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        DateTime fDataWystawienia;

        public DateTime DataOd
        {
            get { return fDataOd; }
            set { SetPropertyValue("DataOd", ref fDataOd, value); }
        }
        DateTime fDataOd;

        public DateTime DataDo
        {
            get { return fDataDo; }
            set { SetPropertyValue("DataDo", ref fDataDo, value); }
        }
        DateTime fDataDo;


        public Int32 RokKalendarzowy
        {
            get { return fRokKalendarzowy; }
            set { SetPropertyValue("RokKalendarzowy", ref fRokKalendarzowy, value); }
        }
        Int32 fRokKalendarzowy;


        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        xKontrahent fKontrahent;


        /// <summary>
        /// The half-year is kept as 1 or 2, and Polrocze_I, Polrocze_II and Polrocze_Opis are
        /// derived from it. Any other value, including the default 0, makes both flags false and
        /// the description empty.
        /// </summary>
        public Int32 Polrocze
        {
            get { return fPolrocze; }
            set { SetPropertyValue("Polrocze", ref fPolrocze, value); }
        }
        Int32 fPolrocze;

        [NonPersistent]
        [Delayed]
        public bool Polrocze_I
        {
            get { return Polrocze == 1; }
        }

        [NonPersistent]
        [Delayed]
        public bool Polrocze_II
        {
            get { return Polrocze == 2; }
        }

        [NonPersistent]
        public string Polrocze_Opis
        {
            get
            {
                if (Polrocze == 1) return "I pó³rocze";
                if (Polrocze == 2) return "II pó³rocze";
                return "";
            }
        }

        /// <summary>
        /// Only 1 and 2 have a description in Typ_Opis ("Przychód" and "Rozchód"); any other value,
        /// including 0, gives an empty string.
        /// </summary>
        public Int32 Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
        Int32 fTyp;

        [NonPersistent]
        public string Typ_Opis
        {
            get
            {
                if (Typ == 1) return "Przychód";
                if (Typ == 2) return "Rozchód";
                return "";
            }
        }

        /// <summary>
        /// Aggregated makes the rows part of this document, so XPO deletes them along with it. The
        /// collection is filled from rows whose Dokument points here.
        /// </summary>
        [Association("ZPR-ZPR_Pozycja")]
        [Aggregated]
        public XPCollection<ZPR_Pozycja> Pozycje
        {
            get { return GetCollection<ZPR_Pozycja>("Pozycje"); }
        }

        public ZPR_SeriaNumeracji Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue("Seria", ref fSeria, value);
            }
        }
        ZPR_SeriaNumeracji fSeria;

        /// <summary>
        /// Seria and its Wzorzec must be set. {MM}, {RRRR}, {RR} and {DD} become .NET date format
        /// codes, {N} becomes Seria.NumerAktualny as text, and the result formats DataWystawienia
        /// with the invariant culture. For example, "{N}/{MM}/{RRRR}" with NumerAktualny 7 becomes
        /// "7/MM/yyyy", and a March issue date yields "7/03/" followed by the four-digit year.
        /// Letters left in the pattern, such as d, M or y, are also read as format codes. Nothing
        /// here advances NumerAktualny.
        /// </summary>
        public void GenerujNumer()
        {
            string wzorzec = Seria.Wzorzec;
            if (wzorzec.Contains("{MM}"))
                wzorzec = wzorzec.Replace("{MM}", "MM");

            if (wzorzec.Contains("{RRRR}"))
                wzorzec = wzorzec.Replace("{RRRR}", "yyyy");

            if (wzorzec.Contains("{RR}"))
                wzorzec = wzorzec.Replace("{RR}", "yy");

            if (wzorzec.Contains("{N}"))
                wzorzec = wzorzec.Replace("{N}", (Seria.NumerAktualny).ToString());

            if (wzorzec.Contains("{DD}"))
                wzorzec = wzorzec.Replace("{DD}", "dd");
            Numer = DataWystawienia.ToString(wzorzec, System.Globalization.CultureInfo.InvariantCulture);

        }



        /// <summary>
        /// These plain auto-properties are marked NonPersistent, so their values are neither saved
        /// nor loaded and are lost when the object is reloaded.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public string OsobaSporzadzajaca_Imie { get; set; }

        [NonPersistent]
        [Delayed]
        public string OsobaSporzadzajaca_Nazwisko { get; set; }

        [NonPersistent]
        [Delayed]
        public string OsobaSporzadzajaca_Telefon { get; set; }

        [NonPersistent]
        [Delayed]
        public string OsobaSporzadzajaca_Faks { get; set; }

        [NonPersistent]
        [Delayed]
        public string OsobaSporzadzajacy_Email { get; set; }




        [NonPersistent]
        [Delayed]
        public bool Nowy { get; set; }

        [NonPersistent]
        [Delayed]
        public bool Odbiorca_Marszalek { get; set; }



        [NonPersistent]
        [Delayed]
        public bool Odbiorca_Zaklad { get; set; }

        [NonPersistent]
        [Delayed]
        public bool Odbiorca_Recykler { get; set; }



        /// <summary>
        /// The parameter Typ hides the Typ property inside this method, so the value passed in, not
        /// the stored Typ, goes to PDF_KPO.Generuj, together with this document as a one-element
        /// list.
        /// </summary>
        public void Drukuj(bool podglad, int Typ, int Odbiorca)
        {
            PDF_KPO.Generuj(Typ, Odbiorca, podglad, new List<ZPR> { this });
        }

    }

    [OptimisticLocking(true)]
    public class ZPR_Pozycja : XPLiteObject, IdsObiekt
    {
        public ZPR_Pozycja()
        {
        }

        public ZPR_Pozycja(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }
        string fUUID;



        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
        }
        string fKodOdpadu;
        [Size(255)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }
        string fRodzajOdpadu;



        public decimal MasaPrzyjetych
        {
            get { return fMasaPrzyjetych; }
            set { SetPropertyValue("MasaPrzyjetych", ref fMasaPrzyjetych, value); }
        }
        decimal fMasaPrzyjetych;

        public decimal MasaPrzetworzonych
        {
            get { return fMasaPrzetworzonych; }
            set { SetPropertyValue("MasaPrzetworzonych", ref fMasaPrzetworzonych, value); }
        }
        decimal fMasaPrzetworzonych;



        [Size(255)]
        public string OznaczenieProcesu
        {
            get { return fOznaczenieProcesu; }
            set { SetPropertyValue("OznaczenieProcesu", ref fOznaczenieProcesu, value); }
        }
        string fOznaczenieProcesu;




        /// <summary>
        /// This is the other end of the association: setting it adds the row to that document's
        /// Pozycje, and null detaches it.
        /// </summary>
        [Association("ZPR-ZPR_Pozycja")]
        public ZPR Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }
        ZPR fDokument;

        /// <summary>
        /// The column holds at most 5 characters, so longer group numbers do not fit.
        /// </summary>
        [DisplayName("Nr grupy ZSEiE")]
        [Size(5)]
        public string GrupaZSEiE_Numer
        {
            get { return fGrupaZSEiE_Numer; }
            set { SetPropertyValue("GrupaZSEiE_Numer", ref fGrupaZSEiE_Numer, value); }
        }
        string fGrupaZSEiE_Numer;

        [DisplayName("Nazwa grupy ZSEiE")]
        [Size(255)]
        public string GrupaZSEiE_Nazwa
        {
            get { return fGrupaZSEiE_Nazwa; }
            set { SetPropertyValue("GrupaZSEiE_Nazwa", ref fGrupaZSEiE_Nazwa, value); }
        }
        string fGrupaZSEiE_Nazwa;
    }
}
