/*
 * Maps one stored receipt record that belongs to a KEZSEiE_GrupaSprzetu. The record holds
 * identifiers, several independent flags, a date, a mass labelled in Mg, an address split into
 * parts, a user name and two document numbers. Each property keeps its value in a private field
 * and writes it through SetPropertyValue. XPO therefore sees every change and stores it when the
 * object is saved. Nothing runs beyond the default construction hooks, so callers fill in the
 * values and save them.
 */
using System;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

using Allemex;
using Allemex.Dodatki.Model;
using Allemex.Dodatki;
using System.Windows.Forms;
using Allemex.Dodatki.BDO.Model;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// With optimistic locking on, XPO checks at save time whether another session changed the row
    /// since it was loaded. If so, it rejects the stale update rather than overwriting the newer
    /// data.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu_Przyjecie : XPLiteObject, IdsObiekt
    {
        int fId;
        /// <summary>
        /// Key(true) makes the key generated on the first save, so a new object reads 0 here until
        /// then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        KEZSEiE_GrupaSprzetu fGrupa;
        /// <summary>
        /// XPO joins the two ends of a link by this exact association name, so the string must stay
        /// identical wherever the other end declares it.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu_Przyjecie-KEZSEiE_GrupaSprzetu")]
        [DisplayName("Grupa")]
        public KEZSEiE_GrupaSprzetu Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
        }

        string fUUID;
        /// <summary>
        /// The column is created 40 characters wide, and the two other UUID fields below use the
        /// same width, so longer values will not fit.
        /// </summary>
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        string fKPO_UUID;
        [DisplayName("KPO_UUID")]
        [Size(40)]
        public string KPO_UUID
        {
            get { return fKPO_UUID; }
            set { SetPropertyValue(nameof(KPO_UUID), ref fKPO_UUID, value); }
        }

        string fKPOK_UUID;
        [DisplayName("KPOK_UUID")]
        [Size(40)]
        public string KPOK_UUID
        {
            get { return fKPOK_UUID; }
            set { SetPropertyValue(nameof(KPOK_UUID), ref fKPOK_UUID, value); }
        }

        /// <summary>
        /// These five flags all start false on a new record and are independent of each other.
        /// Nothing here keeps them in line with the UUID or number fields. For example,
        /// PrzyjecieZUzyciemKPO can be true while KPO_UUID is still null.
        /// </summary>
        bool fOdebraneOdUzytkownika;
        [DisplayName("Odebrane od użytkownika")]
        public bool OdebraneOdUzytkownika
        {
            get { return fOdebraneOdUzytkownika; }
            set { SetPropertyValue(nameof(OdebraneOdUzytkownika), ref fOdebraneOdUzytkownika, value); }
        }

        bool fPrzyjecieOdZwolnionego;
        [DisplayName("Przyjęcie od zwolnionego")]
        public bool PrzyjecieOdZwolnionego
        {
            get { return fPrzyjecieOdZwolnionego; }
            set { SetPropertyValue(nameof(PrzyjecieOdZwolnionego), ref fPrzyjecieOdZwolnionego, value); }
        }

        bool fImportDoRP;
        [DisplayName("Import do RP")]
        public bool ImportDoRP
        {
            get { return fImportDoRP; }
            set { SetPropertyValue(nameof(ImportDoRP), ref fImportDoRP, value); }
        }

        bool fPrzyjecieZUzyciemKPO;
        [DisplayName("Przyjęcie z użyciem KPO")]
        public bool PrzyjecieZUzyciemKPO
        {
            get { return fPrzyjecieZUzyciemKPO; }
            set { SetPropertyValue(nameof(PrzyjecieZUzyciemKPO), ref fPrzyjecieZUzyciemKPO, value); }
        }

        bool fPrzyjecieZUzyciemKPOK;
        [DisplayName("Przyjęcie z użyciem KPOK")]
        public bool PrzyjecieZUzyciemKPOK
        {
            get { return fPrzyjecieZUzyciemKPOK; }
            set { SetPropertyValue(nameof(PrzyjecieZUzyciemKPOK), ref fPrzyjecieZUzyciemKPOK, value); }
        }

        /// <summary>
        /// DateTime is not nullable here, so a date that was never set stays DateTime.MinValue
        /// rather than null. Code that needs "no date" must test for that value.
        /// </summary>
        System.DateTime fDataPrzyjecia;
        [DisplayName("Data przyjęcia")]
        public System.DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); }
        }

        /// <summary>
        /// Kept as a decimal, so a mass such as 0.125 is stored exactly. A new record starts at 0.
        /// </summary>
        decimal fMasaPrzyjeta;
        [DisplayName("Masa przyjęta [Mg]")]
        public decimal MasaPrzyjeta
        {
            get { return fMasaPrzyjeta; }
            set { SetPropertyValue(nameof(MasaPrzyjeta), ref fMasaPrzyjeta, value); }
        }

        /// <summary>
        /// A reference to another persistent object, stored as that object's key; it may be null.
        /// </summary>
        BDO_Kraj fKraj;
        [DisplayName("Kraj")]
        public BDO_Kraj Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue(nameof(Kraj), ref fKraj, value); }
        }

        /// <summary>
        /// The address is kept as five separate strings of up to 255 characters each, so any part
        /// can stay null on its own.
        /// </summary>
        string fMiejscowosc;
        [DisplayName("Miejscowosc")]
        [Size(255)]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue(nameof(Miejscowosc), ref fMiejscowosc, value); }
        }

        string fUlica;
        [DisplayName("Ulica")]
        [Size(255)]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue(nameof(Ulica), ref fUlica, value); }
        }

        string fKodPocztowy;
        [DisplayName("KodPocztowy")]
        [Size(255)]
        public string KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value); }
        }

        string fNumerBudynku;
        [DisplayName("NumerBudynku")]
        [Size(255)]
        public string NumerBudynku
        {
            get { return fNumerBudynku; }
            set { SetPropertyValue(nameof(NumerBudynku), ref fNumerBudynku, value); }
        }

        string fNumerLokalu;
        [DisplayName("NumerLokalu")]
        [Size(255)]
        public string NumerLokalu
        {
            get { return fNumerLokalu; }
            set { SetPropertyValue(nameof(NumerLokalu), ref fNumerLokalu, value); }
        }

        string fInformacjeDodatkowe;
        /// <summary>
        /// Size(-1) means unlimited length in XPO, so this column gets a large text type instead of
        /// a fixed width.
        /// </summary>
        [DisplayName("InformacjeDodatkowe")]
        [Size(-1)]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }
        }

        string fNazwaUzytkownika;
        [DisplayName("NazwaUzytkownika")]
        [Size(255)]
        public string NazwaUzytkownika
        {
            get { return fNazwaUzytkownika; }
            set { SetPropertyValue(nameof(NazwaUzytkownika), ref fNazwaUzytkownika, value); }
        }

        /// <summary>
        /// These numbers sit beside KPO_UUID and KPOK_UUID, but nothing here ties a number to its
        /// UUID. A caller that changes one must set the other too.
        /// </summary>
        string fKPO_Numer;
        [DisplayName("KPO (Numer)")]
        [Size(255)]
        public string KPO_Numer
        {
            get { return fKPO_Numer; }
            set { SetPropertyValue(nameof(KPO_Numer), ref fKPO_Numer, value); }
        }

        string fKPOK_Numer;
        [DisplayName("KPOK (Numer)")]
        [Size(255)]
        public string KPOK_Numer
        {
            get { return fKPOK_Numer; }
            set { SetPropertyValue(nameof(KPOK_Numer), ref fKPOK_Numer, value); }
        }


        /// <summary>
        /// The usual constructor: the object belongs to the given session and is loaded and saved
        /// through it.
        /// </summary>
        public KEZSEiE_GrupaSprzetu_Przyjecie(Session session) : base(session)
        {
        }
        /// <summary>
        /// Uses XPO's default session. An object made this way cannot reference objects that live
        /// in a different session.
        /// </summary>
        public KEZSEiE_GrupaSprzetu_Przyjecie()
            : base()
        {
        }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so defaults for new records belong here; none are set yet.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }


    }
}
