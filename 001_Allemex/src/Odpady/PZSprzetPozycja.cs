/*
 * Holds one persisted line of the equipment document: classification codes and names, price and
 * VAT data, net and VAT values, mass, waste data, and links to register records and the equipment
 * dictionary. A line belongs to a PZSprzet through Dokument, which pairs with that document's
 * aggregated Pozycje collection. PZSprzet adds up the lines' WartoscNetto, WartoscVAT and Masa
 * into its header totals, and groups lines by exact StawkaVAT value for its VAT summaries. The
 * DoUsuniecia flag is never stored; it only tells PZSprzet which lines to skip in totals and
 * delete on save. Some computed properties query the database each time they are read.
 */
using System;

using DevExpress.Xpo;

using ElzabSoftOmega;

namespace Allemex.Odpady
{
	#region PZSprzetPozycja

    /// <summary>
    /// Mapped to table PZSprzetPozycja, with the optimistic locking that XPLiteObject leaves off
    /// turned on.
    /// </summary>
    [PersistentAttribute("PZSprzetPozycja")]
    [OptimisticLocking(true)]
	public class PZSprzetPozycja : XPLiteObject
	{
        private int fId;
        private bool fProwizja;
        private int fLp;
        private string fNumerGrupy;
        private string fNazwaGrupy;
        private string fNumerRodzaju;
        private string fNazwaRodzaju;
        private string fNazwaSprzetu;
        private decimal fCenaNetto;
        private decimal fStawkaVAT;
        private string fNazwaStawkiVAT;
        private decimal fWartoscVAT;
        private decimal fWartoscNetto;
        private decimal fMasa;
        private string fJednostka;
        private string fPKWiU;
        private string fKodOdpadu;
        private string fRodzajOdpadu;
        private int fZrodloPochodzenia;
        private xKEO fKartaEwidencji;
        private KEZSEiE fKEZSEiE;
        private PZSprzet fDokument;

        #region "Definicja klasy PZSprzetPozycja"

        /// <summary>
        /// Nowa instancja klasy PZSprzetPozycja
        /// </summary>
        public PZSprzetPozycja() : base() {}
        
        /// <summary>
        /// Nowa instancja klasy PZSprzetPozycja z sesją XPO
        /// </summary>
        /// <param name="session"> Session </param>
        public PZSprzetPozycja(Session session)
            : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// A database-generated key that stays 0 until the line is saved, so several unsaved lines
        /// can share the same Id.
        /// </summary>
        [KeyAttribute(true)]
        public int Id
        {
            get { return this.fId; }
            set { this.SetPropertyValue(nameof(Id), ref this.fId, value); }
        }

        public bool Prowizja
        {
            get { return this.fProwizja; }
            set { this.SetPropertyValue(nameof(Prowizja), ref this.fProwizja, value); }
        }

        public int Lp
        {
            get { return this.fLp; }
            set { this.SetPropertyValue(nameof(Lp), ref this.fLp, value); }
        }

        [SizeAttribute(20)]
        public string NumerGrupy
        {
            get { return this.fNumerGrupy; }
            set { this.SetPropertyValue(nameof(NumerGrupy), ref this.fNumerGrupy, value); }
        }

        [SizeAttribute(255)]
        public string NazwaGrupy
        {
            get { return this.fNazwaGrupy; }
            set { this.SetPropertyValue(nameof(NazwaGrupy), ref this.fNazwaGrupy, value); }
        }

        [SizeAttribute(20)]
        public string NumerRodzaju
        {
            get { return this.fNumerRodzaju; }
            set { this.SetPropertyValue(nameof(NumerRodzaju), ref this.fNumerRodzaju, value); }
        }

        [SizeAttribute(512)]
        public string NazwaRodzaju
        {
            get { return this.fNazwaRodzaju; }
            set { this.SetPropertyValue(nameof(NazwaRodzaju), ref this.fNazwaRodzaju, value); }
        }

        [SizeAttribute(255)]
        public string NazwaSprzetu
        {
            get { return this.fNazwaSprzetu; }
            set { this.SetPropertyValue(nameof(NazwaSprzetu), ref this.fNazwaSprzetu, value); }
        }

        /// <summary>
        /// Stored in column cena_netto. WartoscNetto is stored separately and is not derived from
        /// CenaNetto and Masa here.
        /// </summary>
        [PersistentAttribute("cena_netto")]
        public decimal CenaNetto
        {
            get { return this.fCenaNetto; }
            set { this.SetPropertyValue(nameof(CenaNetto), ref this.fCenaNetto, value); }
        }

        /// <summary>
        /// PZSprzet compares this value by exact equality with its configured rate values. A line
        /// whose rate matches none of them still counts toward the header totals but is left out of
        /// VAT summaries.
        /// </summary>
        public decimal StawkaVAT
        {
            get { return this.fStawkaVAT; }
            set { this.SetPropertyValue(nameof(StawkaVAT), ref this.fStawkaVAT, value); }
        }

        /// <summary>
        /// The VAT summaries take the configured rate's name, not this one.
        /// </summary>
        [SizeAttribute(20)]
        public string NazwaStawkiVAT
        {
            get { return this.fNazwaStawkiVAT; }
            set { this.SetPropertyValue(nameof(NazwaStawkiVAT), ref this.fNazwaStawkiVAT, value); }
        }

        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            get { return this.fWartoscVAT; }
            set { this.SetPropertyValue(nameof(WartoscVAT), ref this.fWartoscVAT, value); }
        }

        /// <summary>
        /// Stored unrounded per line; the document rounds only the summed value.
        /// </summary>
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return this.fWartoscNetto; }
            set { this.SetPropertyValue(nameof(WartoscNetto), ref this.fWartoscNetto, value); }
        }

        /// <summary>
        /// Stored in column masa and summed unrounded into the document's IloscTowaru.
        /// </summary>
        [PersistentAttribute("masa")]
        public decimal Masa
        {
            get { return this.fMasa; }
            set { this.SetPropertyValue(nameof(Masa), ref this.fMasa, value); }
        }

        [PersistentAttribute("jednostka")]
        [SizeAttribute(50)]
        public string Jednostka
        {
            get { return this.fJednostka; }
            set { this.SetPropertyValue(nameof(Jednostka), ref this.fJednostka, value); }
        }

        [SizeAttribute(255)]
        public string PKWiU
        {
            get { return this.fPKWiU; }
            set { this.SetPropertyValue(nameof(PKWiU), ref this.fPKWiU, value); }
        }

        [PersistentAttribute("kod_odpadu")]
        [SizeAttribute(255)]
        public string KodOdpadu
        {
            get { return this.fKodOdpadu; }
            set { this.SetPropertyValue(nameof(KodOdpadu), ref this.fKodOdpadu, value); }
        }

        [SizeAttribute(650)]
        [PersistentAttribute("rodzaj_odpadu")]
        public string RodzajOdpadu
        {
            get { return this.fRodzajOdpadu; }
            set { this.SetPropertyValue(nameof(RodzajOdpadu), ref this.fRodzajOdpadu, value); }
        }

        public int ZrodloPochodzenia
        {
            get { return this.fZrodloPochodzenia; }
            set { this.SetPropertyValue(nameof(ZrodloPochodzenia), ref this.fZrodloPochodzenia, value); }
        }

        [NonPersistentAttribute]
        public string ZrodloPochodzenia_Opis
        {
            get 
            {
                // Only codes 0 and 1 have a description; any other code returns the empty string.
                switch(ZrodloPochodzenia)
                {
                    case 0: return "Odpad zebrany";
                    case 1: return "Poddany PZP";
                }

                return "";
            }
        }

        public xKEO KartaEwidencji
        {
            get { return this.fKartaEwidencji; }
            set { this.SetPropertyValue(nameof(KartaEwidencji), ref this.fKartaEwidencji, value); }
        }

        public KEZSEiE KEZSEiE
        {
            get { return this.fKEZSEiE; }
            set { this.SetPropertyValue(nameof(KEZSEiE), ref this.fKEZSEiE, value); }
        }

        [NonPersistentAttribute]
        public string KartaEwidencji_Numer
        {
            // Every read runs a scalar query through SQL.DB, calling the database function with 1
            // and the card converted to text. A NULL result becomes the fixed fallback text, and a
            // grid showing this column issues one query per row read.
            get { return SQL.DB.ExecSc("SELECT ISNULL(dbo.tEfw_Kn(1, " + Convert.ToString(this.fKartaEwidencji) + "), 'BRAK KARTY EWIDENCJI')").ToString(); }
        }

        /// <summary>
        /// Not stored. Setting it true makes PZSprzet.Przelicz skip the line and PZSprzet.Zapisz
        /// delete it, while PodsumowanieVAT and Drukuj still count it.
        /// </summary>
        [NonPersistentAttribute]
        public bool DoUsuniecia { get; set; }

        private Sprzet fTowar;
        private OznaczenieSprzetu fOznaczenie;

        /// <summary>The equipment of the dictionary the line was chosen from.</summary>
        public Sprzet Towar
        {
            get { return this.fTowar; }
            set { this.SetPropertyValue(nameof(Towar), ref this.fTowar, value); }
        }

        /// <summary>The equipment marking (register card entry) the line is linked to; null when none.</summary>
        public OznaczenieSprzetu Oznaczenie
        {
            get { return this.fOznaczenie; }
            set { this.SetPropertyValue(nameof(Oznaczenie), ref this.fOznaczenie, value); }
        }

        /// <summary>
        /// The stock receipt this line made in the equipment warehouse (document type PZSprzet,
        /// its document and line); null when the line has none.
        /// </summary>
        [NonPersistentAttribute]
        public Allemex.Dodatki.MagazynSprzet_Przyjecie MagazynPozycja => Dokument == null ? null
            : Allemex.Dodatki.MagazynSprzet_Przyjecie.ZnajdzDlaPozycji(Session, Dokument.Id, Id, (int)Allemex.Dodatki.TypDokumentu.PZSprzet);

        /// <summary>The session the line lives in.</summary>
        [NonPersistentAttribute]
        public Session Sesja => Session;

        #endregion

        #region Asocjacje

        /// <summary>
        /// Stored in column PZSprzet, which Popraw groups by. Setting it also places the line in
        /// that document's Pozycje through the association.
        /// </summary>
        [Association("PZSprzet-PZSprzetPozycja")]
        [PersistentAttribute("PZSprzet")]
        public PZSprzet Dokument
        {
            get { return this.fDokument; }
            set { this.SetPropertyValue(nameof(Dokument), ref this.fDokument, value); }
        }
        #endregion
    }
    #endregion
}
