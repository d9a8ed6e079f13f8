/*
 * Persists one installation that belongs to a place of business in a waste report. It stores a
 * name, two ZSEiE flags and two coordinate pairs, plus optional links to a BDO_Instalacja record
 * and a dismantling station. The owning place's aggregated collection removes it when that place
 * is deleted. Its own PKD list is not aggregated, so those rows survive this installation's
 * deletion and remain owned by the place.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

namespace Allemex.Dodatki.BDO.Model
{
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_MPD_Instalacja : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID"),Size(40)]
        public string UUID {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;
        /// <summary>
        /// The association name matches the parent's Instalacje collection. Assigning a different
        /// place moves this row from the old place's collection to the new one's.
        /// </summary>
        [DisplayName("Miejsce działalności"),Association("BDO_Sprawozdanie_Odpady_MPD-BDO_Sprawozdanie_Odpady_MPD_Instalacja")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        string fNazwa;
        [DisplayName("Nazwa"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        bool fZakladZbieraniaZSEiE;
        [DisplayName("Zakład zbierania ZSEiE")]
        public bool ZakladZbieraniaZSEiE
        {
            get { return fZakladZbieraniaZSEiE; }
            set { SetPropertyValue(nameof(ZakladZbieraniaZSEiE), ref fZakladZbieraniaZSEiE, value); }
        }

        bool fZakladPrzetwarzaniaZSEiE;
        [DisplayName("Zakład przetwarzania ZSEiE")]
        public bool ZakladPrzetwarzaniaZSEiE
        {
            get { return fZakladPrzetwarzaniaZSEiE; }
            set { SetPropertyValue(nameof(ZakladPrzetwarzaniaZSEiE), ref fZakladPrzetwarzaniaZSEiE, value); }
        }

        /// <summary>
        /// X/Y and Lon/Lat are stored as four independent columns that each default to 0. Nothing
        /// converts one pair into the other or keeps them in step. With no DisplayName, editors
        /// show the property names.
        /// </summary>
        double fWspolrzedne_X;
        public double Wspolrzedne_X
        {
            get { return fWspolrzedne_X; }
            set { SetPropertyValue(nameof(Wspolrzedne_X), ref fWspolrzedne_X, value); }
        }

        double fWspolrzedne_Lon;
        public double Wspolrzedne_Lon
        {
            get { return fWspolrzedne_Lon; }
            set { SetPropertyValue(nameof(Wspolrzedne_Lon), ref fWspolrzedne_Lon, value); }
        }
        double fWspolrzedne_Y;
        public double Wspolrzedne_Y
        {
            get { return fWspolrzedne_Y; }
            set { SetPropertyValue(nameof(Wspolrzedne_Y), ref fWspolrzedne_Y, value); }
        }

        double fWspolrzedne_Lat;
        public double Wspolrzedne_Lat
        {
            get { return fWspolrzedne_Lat; }
            set { SetPropertyValue(nameof(Wspolrzedne_Lat), ref fWspolrzedne_Lat, value); }
        }

        public BDO_Sprawozdanie_Odpady_MPD_Instalacja(Session session) : base(session) { }

        public BDO_Sprawozdanie_Odpady_MPD_Instalacja() : base() { }

		public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            // Shows the UUID; a null UUID gives an empty string.
            return $"{UUID}";
        }

		/// <summary>
		/// Dane instalacji, do których odwołują się działy sprawozdania: ten wiersz
		/// </summary>
		[NonPersistent]
		public BDO_Sprawozdanie_Odpady_MPD_Instalacja DaneInstalacji => this;

		/// <summary>
		/// This is a plain reference without an association, so BDO_Instalacja gets no back
		/// collection of these rows.
		/// </summary>
		BDO_Instalacja fInstalacja;
		[DisplayName("Instalacja")]
		public BDO_Instalacja Instalacja
		{
		    get { return fInstalacja; }
		    set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
		}

		/// <summary>
		/// This is also a plain reference, so a station can be linked here and from a place's
		/// Stacja without XPO checking that the two agree.
		/// </summary>
		BDO_StacjaDemontazu_Stacja fStacjaDemontazu;
		/// <summary>
		/// Stacja demontażu prowadzona w tej instalacji (pusta, gdy instalacja nie jest stacją)
		/// </summary>
		[DisplayName("Stacja demontażu")]
		public BDO_StacjaDemontazu_Stacja StacjaDemontazu
		{
		    get { return fStacjaDemontazu; }
		    set { SetPropertyValue(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
		}

		/// <summary>
		/// Unlike the parent's collections, this one passes nameof(PKD), so the name stays in step
		/// if the property is renamed. It has no Aggregated attribute, so PKD rows outlive the
		/// installation.
		/// </summary>
		[Association("BDO_Sprawozdanie_Odpady_MPD_Instalacja-BDO_Sprawozdanie_Odpady_MPD_PKD")]
		public XPCollection<BDO_Sprawozdanie_Odpady_MPD_PKD> PKD { get { return GetCollection<BDO_Sprawozdanie_Odpady_MPD_PKD>(nameof(PKD)); } }
	}
}
