/*
 * Stores one handover of waste recorded under a KEOP record. It holds the identifiers, date and
 * mass of the linked KPO document, the waste code with its Ex flag, whether and how the waste left
 * RP and to which country, and the masses split by treatment route. Unlike the other KEOP lines,
 * most dates and masses here are nullable, so null keeps "not given" apart from zero. The flags
 * Zewidencjonowany and Anulowany are plain stored booleans that this class does not act on. XPO
 * names columns after properties, so renaming a property changes the column it maps to.
 */
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Model;
using Allemex.Odpady;
using DevExpress.Xpo;
using System;

namespace Allemex.DemontazPojazdow
{
    [OptimisticLocking(true)]
    public class KEOP_PrzekazanyOdpad : XPLiteObject, IdsObiekt
    {
        private int fId;
        private string fUUID;

        private KEOP fKEOP;

        /// <summary>
        /// The dates are nullable and map to nullable columns; null means the date has not been
        /// filled in.
        /// </summary>
        private DateTime? fDataUtworzenia;

        /// <summary>
        /// The KPO document is identified only by copied text, its UUID and number, and not by an
        /// object reference, so nothing here checks that the document exists or keeps these values
        /// in sync with it.
        /// </summary>
        private string fKPO_UUID;

        private string fKPO_Numer;

        private DateTime? fKPO_DataPrzekazania;

        private DateTime? fDataPotwierdzeniaPrzejecia;

        private DateTime? fDataPrzekazaniaPozaRP;

        private DateTime? fDataPrzekazania;

        private xKodOdpadu fKodOdpadu;

        private bool fKodEx;

        private string fKodEx_Opis;

        private string fOsobaSporzadzajaca;

        /// <summary>
        /// These fields describe a handover outside RP: the main flag, a recycling flag, a short
        /// process code, and the date (fDataPrzekazaniaPozaRP) and mass
        /// (fMasaOdpadow_PrzekazanaPozaRp) stored elsewhere. They are independent columns, and
        /// setting one does not change the others.
        /// </summary>
        private bool fPrzekazaniePozaRP;

        private bool fPrzekazaniePozaRP_Recykling;

        private string fPrzekazaniePozaRP_Proces;

        private string fInformacjeDodatkowe;

        /// <summary>
        /// Kraj references a persistent BDO_Kraj object, which XPO stores as a foreign-key column
        /// holding that object's key.
        /// </summary>
        private BDO_Kraj fKraj;

        /// <summary>
        /// KPO_MasaOdpadow holds the mass from the KPO document, while the six MasaOdpadow_* fields
        /// below split it by route. Nothing here checks that the parts add up to it: for example,
        /// 2.5 on the KPO with 1.5 for recycling and 1.0 for recovery adds up, but 1.5 and 0.5
        /// would be stored just the same.
        /// </summary>
        private decimal? fKPO_MasaOdpadow;

        private decimal? fMasaOdpadow_Recykling;

        private decimal? fMasaOdpadow_OdzyskEnergii;

        private decimal? fMasaOdpadow_Odzysk;

        private decimal? fMasaOdpadow_Strzepiarka;

        private decimal? fMasaOdpadow_Unieszkodliwianie;

        private decimal? fMasaOdpadow_PrzekazanaPozaRp;

        public KEOP_PrzekazanyOdpad(Session session)
            : base(session)
        {
        }

        public KEOP_PrzekazanyOdpad()
            : base()
        {
        }

        /// <summary>
        /// The method sets no defaults, so in a new object every nullable date and mass starts as
        /// null, every flag as false, and every reference as null.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The database generates the key on the first commit, so a new handover reads 0 before
        /// that.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get
            {
                return fUUID;
            }
            set
            {
                SetPropertyValue(nameof(UUID), ref fUUID, value);
            }
        }

        /// <summary>
        /// The association name must match the one on the KEOP side. Assigning KEOP also places
        /// this handover in that record's collection.
        /// </summary>
        [DisplayName("KEOP")]
        [Association("KEOP-KEOP_PrzekazanyOdpad")]
        public KEOP KEOP
        {
            get
            {
                return fKEOP;
            }
            set
            {
                SetPropertyValue(nameof(KEOP), ref fKEOP, value);
            }
        }

        [DisplayName("DataUtworzenia")]
        public DateTime? DataUtworzenia
        {
            get
            {
                return fDataUtworzenia;
            }
            set
            {
                SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value);
            }
        }

        /// <summary>
        /// Sized like UUID at 40 characters, so a longer identifier does not fit the column.
        /// </summary>
        [Size(40)]
        [DisplayName("KPO_UUID")]
        public string KPO_UUID
        {
            get
            {
                return fKPO_UUID;
            }
            set
            {
                SetPropertyValue(nameof(KPO_UUID), ref fKPO_UUID, value);
            }
        }

        [DisplayName("KPO_Numer")]
        [Size(255)]
        public string KPO_Numer
        {
            get
            {
                return fKPO_Numer;
            }
            set
            {
                SetPropertyValue(nameof(KPO_Numer), ref fKPO_Numer, value);
            }
        }

        [DisplayName("KPO_DataPrzekazania")]
        public DateTime? KPO_DataPrzekazania
        {
            get
            {
                return fKPO_DataPrzekazania;
            }
            set
            {
                SetPropertyValue(nameof(KPO_DataPrzekazania), ref fKPO_DataPrzekazania, value);
            }
        }

        [DisplayName("Data potwierdzenia przejęcia")]
        public DateTime? DataPotwierdzeniaPrzejecia
        {
            get
            {
                return fDataPotwierdzeniaPrzejecia;
            }
            set
            {
                SetPropertyValue(nameof(DataPotwierdzeniaPrzejecia), ref fDataPotwierdzeniaPrzejecia, value);
            }
        }

        [DisplayName("Data przekazania poza RP")]
        public DateTime? DataPrzekazaniaPozaRP
        {
            get
            {
                return fDataPrzekazaniaPozaRP;
            }
            set
            {
                SetPropertyValue(nameof(DataPrzekazaniaPozaRP), ref fDataPrzekazaniaPozaRP, value);
            }
        }

        [DisplayName("Data przekazania")]
        public DateTime? DataPrzekazania
        {
            get
            {
                return fDataPrzekazania;
            }
            set
            {
                SetPropertyValue(nameof(DataPrzekazania), ref fDataPrzekazania, value);
            }
        }

        [DisplayName("KodOdpadu")]
        public xKodOdpadu KodOdpadu
        {
            get
            {
                return fKodOdpadu;
            }
            set
            {
                SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value);
            }
        }

        [DisplayName("KodEx")]
        public bool KodEx
        {
            get
            {
                return fKodEx;
            }
            set
            {
                SetPropertyValue(nameof(KodEx), ref fKodEx, value);
            }
        }

        /// <summary>
        /// This text column holds 512 characters, while the matching Ex description on the
        /// opening-balance line holds 255.
        /// </summary>
        [Size(512)]
        [DisplayName("KodEx_Opis")]
        public string KodEx_Opis
        {
            get
            {
                return fKodEx_Opis;
            }
            set
            {
                SetPropertyValue(nameof(KodEx_Opis), ref fKodEx_Opis, value);
            }
        }

        [Size(255)]
        [DisplayName("Osoba sporządzająca")]
        public string OsobaSporzadzajaca
        {
            get
            {
                return fOsobaSporzadzajaca;
            }
            set
            {
                SetPropertyValue(nameof(OsobaSporzadzajaca), ref fOsobaSporzadzajaca, value);
            }
        }

        [DisplayName("PrzekazaniePozaRP")]
        public bool PrzekazaniePozaRP
        {
            get
            {
                return fPrzekazaniePozaRP;
            }
            set
            {
                SetPropertyValue(nameof(PrzekazaniePozaRP), ref fPrzekazaniePozaRP, value);
            }
        }

        [DisplayName("Przekazanie poza RP (recykling)")]
        public bool PrzekazaniePozaRP_Recykling
        {
            get
            {
                return fPrzekazaniePozaRP_Recykling;
            }
            set
            {
                SetPropertyValue(nameof(PrzekazaniePozaRP_Recykling), ref fPrzekazaniePozaRP_Recykling, value);
            }
        }

        /// <summary>
        /// The process code column holds at most 20 characters.
        /// </summary>
        [Size(20)]
        [DisplayName("Przekazanie poza RP (proces)")]
        public string PrzekazaniePozaRP_Proces
        {
            get
            {
                return fPrzekazaniePozaRP_Proces;
            }
            set
            {
                SetPropertyValue(nameof(PrzekazaniePozaRP_Proces), ref fPrzekazaniePozaRP_Proces, value);
            }
        }

        /// <summary>
        /// InformacjeDodatkowe is the widest text column in the class, at 1024 characters.
        /// </summary>
        [Size(1024)]
        [DisplayName("InformacjeDodatkowe")]
        public string InformacjeDodatkowe
        {
            get
            {
                return fInformacjeDodatkowe;
            }
            set
            {
                SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value);
            }
        }

        [DisplayName("Kraj")]
        public BDO_Kraj Kraj
        {
            get
            {
                return fKraj;
            }
            set
            {
                SetPropertyValue(nameof(Kraj), ref fKraj, value);
            }
        }

        /// <summary>
        /// This is nullable, so a handover without a KPO mass stays null instead of 0.
        /// </summary>
        [DisplayName("KPO_MasaOdpadow")]
        public decimal? KPO_MasaOdpadow
        {
            get
            {
                return fKPO_MasaOdpadow;
            }
            set
            {
                SetPropertyValue(nameof(KPO_MasaOdpadow), ref fKPO_MasaOdpadow, value);
            }
        }

        /// <summary>
        /// Each per-route mass is nullable on its own, so a route left empty is null rather than
        /// zero, and any sum over routes has to handle null.
        /// </summary>
        [DisplayName("Masa odpadów (recykling) [Mg]")]
        public decimal? MasaOdpadow_Recykling
        {
            get
            {
                return fMasaOdpadow_Recykling;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_Recykling), ref fMasaOdpadow_Recykling, value);
            }
        }

        [DisplayName("Masa odpadow (odzysk energii) [Mg]")]
        public decimal? MasaOdpadow_OdzyskEnergii
        {
            get
            {
                return fMasaOdpadow_OdzyskEnergii;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_OdzyskEnergii), ref fMasaOdpadow_OdzyskEnergii, value);
            }
        }

        [DisplayName("Masa odpadów (odzysk) [Mg]")]
        public decimal? MasaOdpadow_Odzysk
        {
            get
            {
                return fMasaOdpadow_Odzysk;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_Odzysk), ref fMasaOdpadow_Odzysk, value);
            }
        }

        [DisplayName("Masa odpadów (strzępiarka) [Mg]")]
        public decimal? MasaOdpadow_Strzepiarka
        {
            get
            {
                return fMasaOdpadow_Strzepiarka;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_Strzepiarka), ref fMasaOdpadow_Strzepiarka, value);
            }
        }

        [DisplayName("Masa odpadów (unieszkodliwianie) [Mg]")]
        public decimal? MasaOdpadow_Unieszkodliwianie
        {
            get
            {
                return fMasaOdpadow_Unieszkodliwianie;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_Unieszkodliwianie), ref fMasaOdpadow_Unieszkodliwianie, value);
            }
        }

        [DisplayName("Masa odpadów (przekazana poza RP)")]
        public decimal? MasaOdpadow_PrzekazanaPozaRp
        {
            get
            {
                return fMasaOdpadow_PrzekazanaPozaRp;
            }
            set
            {
                SetPropertyValue(nameof(MasaOdpadow_PrzekazanaPozaRp), ref fMasaOdpadow_PrzekazanaPozaRp, value);
            }
        }

        /// <summary>
        /// The remaining fields are declared next to their properties and use the same
        /// SetPropertyValue pattern as the ones above.
        /// </summary>
        bool fZewidencjonowany;
        /// <summary>The handed-over waste is entered in the records (counted in the recovery levels).</summary>
        public bool Zewidencjonowany
        {
            get { return fZewidencjonowany; }
            set { SetPropertyValue(nameof(Zewidencjonowany), ref fZewidencjonowany, value); }
        }

        /// <summary>
        /// This is a stored flag only; no rule in this class ties it to any other field.
        /// </summary>
        bool fCzy_PodanoPrzyczyneNiepodania;
        public bool Czy_PodanoPrzyczyneNiepodania
        {
            get { return fCzy_PodanoPrzyczyneNiepodania; }
            set { SetPropertyValue(nameof(Czy_PodanoPrzyczyneNiepodania), ref fCzy_PodanoPrzyczyneNiepodania, value); }
        }

        /// <summary>
        /// This date is separate from DataPotwierdzeniaPrzejecia; both are nullable, and nothing
        /// here links the two.
        /// </summary>
        DateTime? fDataPrzjecia;
        public DateTime? DataPrzjecia
        {
            get { return fDataPrzjecia; }
            set { SetPropertyValue(nameof(DataPrzjecia), ref fDataPrzjecia, value); }
        }

        /// <summary>
        /// A cancelled handover stays in the table, and this flag is the only thing that marks it,
        /// so any query that must leave such rows out has to filter on it.
        /// </summary>
        bool fAnulowany;
        public bool Anulowany
        {
            get { return fAnulowany; }
            set { SetPropertyValue(nameof(Anulowany), ref fAnulowany, value); }
        }

        /// <summary>
        /// No Size attribute is given, so XPO's default string column length applies.
        /// </summary>
        string fTeryt_WytworzeniaOdpadow;
        public string Teryt_WytworzeniaOdpadow
        {
            get { return fTeryt_WytworzeniaOdpadow; }
            set { SetPropertyValue(nameof(Teryt_WytworzeniaOdpadow), ref fTeryt_WytworzeniaOdpadow, value); }
        }

        /// <summary>The branch of the record card the waste was handed over from.</summary>
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial => KEOP?.Oddzial;
    }
}
