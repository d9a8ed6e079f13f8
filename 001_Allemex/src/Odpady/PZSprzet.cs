/*
 * Keeps a persisted equipment-intake document header together with its lines, and turns those
 * lines into totals, VAT summaries, a save routine and a printout. Lines live in the aggregated
 * Pozycje collection. Przelicz folds every line not flagged DoUsuniecia into the header totals.
 * Zapisz runs Przelicz first, collects the flagged lines, and then checks the stored lock through
 * a separate session: a locked row only reloads, while an unlocked one stamps two settings dates,
 * deletes the flagged lines, saves, and commits if the object sits in the default session. Drukuj
 * registers the report definition through SprawdzWydruki, fills the report's VAT summary, and then
 * previews or prints. Popraw realigns the stored totals with their lines directly in SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

using DevExpress.Xpo;

using Allemex.Dodatki;
using Allemex.Kasa;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;

using ElzabSoftOmega;

namespace Allemex.Odpady
{
	#region PZSprzet

    /// <summary>
    /// The attribute turns on the optimistic locking that XPLiteObject leaves off, so a save that
    /// meets a row changed by another session throws; Zapisz catches that and reports it through
    /// Blad.
    /// </summary>
    [OptimisticLocking(true)]
    [PersistentAttribute("PZSprzet")]
	public class PZSprzet : XPLiteObject
	{
        private int fId;
        private xPieczatka fFirma;
        private PZSprzet_SeriaDokumentow fSeria;
        private string fNumer;
        private int fNumerDokumentu;
        private DateTime fDataWystawienia;
        private bool fOdpadyKomunalne;
        private xKontrahent fKontrahent;
        private xKontrahent fTransportujacy;
        private Magazyn fMagazyn;
        private xRejestrKasowy fKasa;
        private DefinicjaOddzialu fOddzial;
        private string fKomentarz;
        private int fSposobPlatnosci;
        private string fNumerFVAT;
        private string fNazwaKierowcy;
        private string fPeselKierowcy;
        private string fDowodKierowcy;
        private string fPojazd;
        private string fNumerRejestracyjnyPojazdu;
        private decimal fWartoscNetto;
        private decimal fWartoscVAT;
        private decimal fWartoscBrutto;
        private decimal fIloscTowaru;
        private Uzytkownik fUzytkownik;
        private xKontrahent fZleceniodawca;
        private bool fZablokowany;
        private bool fZaksiegowano;
        private int fFlaga;
        private bool fProwizja;
        private bool fSkutekKasowy;
        private bool fBezMagazynu;
        private TypDokumentu fTypDokumentu;
        private int fDokumentZrodlowy;

        [NonPersistentAttribute]
        private List<int> Usuwane;

		#region "Definicja klasy PZSprzet"

        /// <summary>
        /// Nowa instancja klasy PZSprzet
        /// </summary>
        public PZSprzet()
			: base() { }

        /// <summary>
        /// Nowa instancja klasy PZSprzet z sesją XPO
        /// </summary>
        /// <param name="session"> Session </param>
        public PZSprzet(Session session)
			: base(session) { }

        public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// The key is generated by the database, so a document that was never saved still has Id 0;
		/// CzyZablokowany and ZnajdzPozycje both depend on this.
		/// </summary>
		[KeyAttribute(true)]
		public int Id
		{
			get { return this.fId; }
			set { SetPropertyValue(nameof(Id), ref fId, value); }
		}

		#endregion

		#region "Pola dokumentu"

		public xPieczatka Firma
		{
			get { return fFirma; }

			set { this.SetPropertyValue(nameof(Firma), ref fFirma, value); }
		}

		public PZSprzet_SeriaDokumentow Seria
		{
			get { return this.fSeria; }
			set { this.SetPropertyValue(nameof(Seria), ref this.fSeria, value); }
		}

        [SizeAttribute(255)]
        public string Numer
		{
			get { return fNumer; }
			set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
		}

		public int NumerDokumentu
		{
			get { return fNumerDokumentu; }
			set { SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value); }
		}

        public DateTime DataWystawienia
		{
            get { return this.fDataWystawienia; }
            set { this.SetPropertyValue(nameof(DataWystawienia), ref this.fDataWystawienia, value); }
		}

		public bool OdpadyKomunalne
		{
			get { return fOdpadyKomunalne; }
			set { fOdpadyKomunalne = value; }
		}

        public xKontrahent Kontrahent
		{
			get { return this.fKontrahent; }

			set { this.SetPropertyValue(nameof(Kontrahent), ref this.fKontrahent, value); }
		}

        [DisplayName("Transportujący")]
        public xKontrahent Transportujacy
		{
			get { return this.fTransportujacy; }

            set { this.SetPropertyValue(nameof(Transportujacy), ref this.fTransportujacy, value); }
		}

        /// <summary>
        /// Stored in column IdMagazynu. PodsumowanieVAT and Drukuj read the VAT rate list through
        /// Magazyn.VAT, so Magazyn must be set before either of them runs.
        /// </summary>
        [PersistentAttribute("IdMagazynu")]
        public Magazyn Magazyn
		{
			get { return this.fMagazyn; }

			set { this.SetPropertyValue(nameof(Magazyn), ref this.fMagazyn, value); }
		}

        public xRejestrKasowy Kasa
		{
			get { return this.fKasa; }

			set { this.SetPropertyValue(nameof(Kasa), ref this.fKasa, value); }
		}

        public DefinicjaOddzialu Oddzial
		{
			get { return this.fOddzial; }

			set { this.SetPropertyValue(nameof(Oddzial), ref this.fOddzial, value); }
		}

        /// <summary>
        /// Size -1 maps to an unlimited text column instead of the 255-character limit used
        /// elsewhere.
        /// </summary>
        [SizeAttribute(-1)]
        public string Komentarz
		{
			get { return fKomentarz; }
			set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
		}

		/// <summary>
		/// Holds a numeric code in the range 0 to 5, which SposobPlatnosci_Opis turns into text.
		/// </summary>
		public int SposobPlatnosci
		{
            get { return this.fSposobPlatnosci; }
			set { SetPropertyValue(nameof(SposobPlatnosci), ref fSposobPlatnosci, value); }
		}

        [SizeAttribute(255)]
        public string NumerFVAT
		{
			get { return fNumerFVAT; }
			set { SetPropertyValue(nameof(NumerFVAT), ref fNumerFVAT, value); }
		}

        [SizeAttribute(255)]
        public string NazwaKierowcy
        {
            get { return this.fNazwaKierowcy; }
            set { this.SetPropertyValue(nameof(NazwaKierowcy), ref this.fNazwaKierowcy, value); }
        }

        [SizeAttribute(255)]
        public string PeselKierowcy
        {
            get { return this.fPeselKierowcy; }
            set { this.SetPropertyValue(nameof(PeselKierowcy), ref this.fPeselKierowcy, value); }
        }

        [SizeAttribute(255)]
        public string DowodKierowcy
        {
            get { return this.fDowodKierowcy; }
            set { this.SetPropertyValue(nameof(DowodKierowcy), ref this.fDowodKierowcy, value); }
        }

        [SizeAttribute(255)]
        public string Pojazd
        {
            get { return this.fPojazd; }
            set { this.SetPropertyValue(nameof(Pojazd), ref this.fPojazd, value); }
        }

        [SizeAttribute(255)]
        public string NumerRejestracyjnyPojazdu
        {
            get { return this.fNumerRejestracyjnyPojazdu; }
            set { this.SetPropertyValue(nameof(NumerRejestracyjnyPojazdu), ref this.fNumerRejestracyjnyPojazdu, value); }
        }

        [DelayedAttribute]
        [NonPersistentAttribute]
        public string SposobPlatnosci_Opis
        {
            get 
            {
                string rv = "";

                // Any code outside 0 to 5, for example 6 or -1, matches no case and returns the
                // empty string.
                switch (this.fSposobPlatnosci)
                {
                    case 0:
                        rv = "przelew";
                        break;

                    case 1:
                        rv = "gotówka";
                        break;
                         
                    case 2:
                        rv = "karta";
                        break;

                    case 3:
                        rv = "kompensata";
                        break;

                    case 4:
                        rv = "elektronicznie";
                        break;

                    case 5:
                        rv = "MPP";
                        break;
                }

                return rv; 
            }
        }

        /// <summary>
        /// Uniwersalna procedura, która na podstawie Id pozycji dokumentu zwraca obiekt pozycji
        /// </summary>
        /// <param name="_Id">Id pozycji</param>
        /// <returns>Pozycja dokumentu</returns> 
                
        public PZSprzetPozycja ZnajdzPozycje(int _Id)
        {
            // SingleOrDefault returns null when no line has that Id, and it throws when more than
            // one does; two unsaved lines, both still at Id 0, would cause the throw.
            return (from pozycja in this.Pozycje where pozycja.Id == _Id select pozycja).SingleOrDefault();
        }

        /// <summary>
        /// The header totals are written only by Przelicz, which runs on every Zapisz; they are not
        /// updated when a line changes.
        /// </summary>
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }

		public decimal WartoscBrutto
        {
            get { return this.fWartoscBrutto; }
            set { this.SetPropertyValue(nameof(WartoscBrutto), ref this.fWartoscBrutto, value); }
        }

		public decimal IloscTowaru
		{
			get => fIloscTowaru;
			set => SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value);
		}

        public Uzytkownik Uzytkownik
        {
            get { return this.fUzytkownik; }
            set { this.SetPropertyValue(nameof(Uzytkownik), ref this.fUzytkownik, value); }
        }

        public Allemex.Kontrahenci.xKontrahent Zleceniodawca
        {
            get { return this.fZleceniodawca; }
            set { this.SetPropertyValue(nameof(Zleceniodawca), ref this.fZleceniodawca, value); }
        }

        public bool Zablokowany
        {
            get { return this.fZablokowany; }
            set { this.SetPropertyValue(nameof(Zablokowany), ref this.fZablokowany, value); }
        }

        public string Zablokowany_Opis
        {
            get { return this.fZablokowany ? "TAK" : "NIE"; }
        }

        public bool Zaksiegowano
        {
            get { return this.fZaksiegowano; }
            set { this.SetPropertyValue(nameof(Zaksiegowano), ref this.fZaksiegowano, value); }
        }

        public int Flaga
        {
            get { return this.fFlaga; }
            set { this.SetPropertyValue(nameof(Flaga), ref this.fFlaga, value); }
        }

        public bool Prowizja
        {
            get { return this.fProwizja; }
            set { this.SetPropertyValue(nameof(Prowizja), ref this.fProwizja, value); }
        }

        [DisplayName("Skutek kasowy")]
        public bool SkutekKasowy
        {
            get { return this.fSkutekKasowy; }
            set { this.SetPropertyValue(nameof(SkutekKasowy), ref this.fSkutekKasowy, value); }
        }

        [DisplayName("Bez magazynu")]
        public bool BezMagazynu
        {
            get { return this.fBezMagazynu; }
            set { this.SetPropertyValue(nameof(BezMagazynu), ref this.fBezMagazynu, value); }
        }

        [DisplayName("TypDokumentu")]
        public TypDokumentu TypDokumentu
        {
            get { return this.fTypDokumentu; }
            set { this.SetPropertyValue(nameof(TypDokumentu), ref this.fTypDokumentu, value); }
        }

        [DisplayName("DokumentZrodlowy")]
        public int DokumentZrodlowy
        {
            get { return this.fDokumentZrodlowy; }

            set { this.SetPropertyValue(nameof(DokumentZrodlowy), ref this.fDokumentZrodlowy, value); }
        }

		#endregion

		#region "Metody i pola obiektowe dokumentu"

		/// <summary>
		/// Aggregated means deleting the document also deletes its lines; the association pairs
		/// with PZSprzetPozycja.Dokument.
		/// </summary>
		[Aggregated()]
		[Association("PZSprzet-PZSprzetPozycja")]
		public XPCollection<PZSprzetPozycja> Pozycje => GetCollection<PZSprzetPozycja>(nameof(Pozycje));

        public void UsunPozycje(PZSprzetPozycja pozycja)
        {
            pozycja.Delete();
        }

        [NonPersistentAttribute]
        [DelayedAttribute]
        public List<PozycjaPodsumowaniaVAT> PodsumowanieVAT
        {
            // Lines are grouped by exact equality of their StawkaVAT to each configured rate
            // value, highest rate first. A line whose rate matches none is left out, and unlike
            // Przelicz, lines flagged DoUsuniecia are counted.
            get
            {
               List<PozycjaPodsumowaniaVAT> rv = new List<PozycjaPodsumowaniaVAT>();

                decimal netto;
                decimal vat;
                decimal brutto;

                foreach (Dodatki.StawkaVAT stawka in Magazyn.VAT.StawkiVAT.StawkiVAT.OrderByDescending(x => x.Wartosc))
                {
                    netto = 0;
                    vat = 0;
                    brutto = 0;

                    foreach (PZSprzetPozycja pozycja in this.Pozycje.Where(x => x.StawkaVAT == stawka.Wartosc))
                    {
                        netto += pozycja.WartoscNetto;
                        vat += pozycja.WartoscVAT;
                        // Gross is built from each line's net plus VAT and rounded only once at
                        // the end; for example, net lines of 10.005 and 0.004 sum to 10.009 and
                        // become 10.01.
                        brutto += pozycja.WartoscNetto + pozycja.WartoscVAT;
                    }

                    // A rate whose net sum is zero is omitted, even when its VAT is not; this
                    // covers both a rate with no lines and lines of +5 and -5.
                    if (netto != 0)
                    {
                        rv.Add(new PozycjaPodsumowaniaVAT(stawka.Nazwa, Math.Round(netto, 2, MidpointRounding.AwayFromZero), Math.Round(vat, 2, MidpointRounding.AwayFromZero), Math.Round(brutto, 2, MidpointRounding.AwayFromZero)));
                    }
                }

                return rv;
            }
        }

        /// <summary>
        /// Zapisz sets this when it fails and never clears it on success, so it can still hold the
        /// message of an earlier failure.
        /// </summary>
        [NonPersistentAttribute]
        public string Blad { get; set; }

        #endregion

        #region Przetwarzanie

        /// <summary>
        /// Sums net, VAT and mass over the lines not flagged DoUsuniecia, then rounds the money
        /// values half away from zero; 12.345 becomes 12.35, where banker's rounding would give
        /// 12.34.
        /// </summary>
        public void Przelicz()
        {
            decimal wartoscNetto = 0;
            decimal wartoscBrutto = 0;
            decimal wartoscVAT = 0;
            decimal iloscTowaru = 0;

            foreach (PZSprzetPozycja pozycja in this.Pozycje)
            {
                if (!pozycja.DoUsuniecia)
                {
                    wartoscNetto += pozycja.WartoscNetto;
                    wartoscVAT += pozycja.WartoscVAT;
                    iloscTowaru += pozycja.Masa;
                }
            }

            // Gross comes from the unrounded sums, so it can differ by 0.01 from rounded net plus
            // rounded VAT: net 1.005 and VAT 1.005 give a gross of 2.01, while the rounded parts
            // are 1.01 each.
            wartoscBrutto = wartoscNetto + wartoscVAT;

            this.WartoscNetto = Math.Round(wartoscNetto, 2, MidpointRounding.AwayFromZero);
            this.WartoscVAT = Math.Round(wartoscVAT, 2, MidpointRounding.AwayFromZero);
            this.WartoscBrutto = Math.Round(wartoscBrutto, 2, MidpointRounding.AwayFromZero);
            // The quantity is the plain sum of line masses and is not rounded.
            this.IloscTowaru = iloscTowaru;
        }

        /// <summary>
        /// Whether the stored document of that id is locked (Zablokowany), read apart from the
        /// pending edits of this object.
        /// </summary>
        public bool CzyZablokowany(int Id)
        {
            // A fresh session on the same data layer sees only committed data, so an unsaved
            // Zablokowany = true on this object does not count. An Id with no row yields null and
            // therefore false.
            using (Session s = new Session(this.Session.DataLayer))
                return s.GetObjectByKey<PZSprzet>(Id)?.Zablokowany == true;
        }

        /// <summary>Drops the pending edits: the object is read again from the database.</summary>
        public void AnulujZmiany()
        {
            this.Reload();
        }

        /// <summary>
        /// Returns false only when an exception is caught. The locked branch drops all edits and
        /// still returns true.
        /// </summary>
        public bool Zapisz()
        {
            try
            {
                // Recalculating first means the stored totals already leave out the lines about to
                // be deleted.
                this.Przelicz();

                // The flagged lines are gathered in a separate list before any deletion, so that
                // Pozycje is not changed while it is being walked.
                List<PZSprzetPozycja> fUsuwanePozyceje = new List<PZSprzetPozycja>();

                foreach (PZSprzetPozycja pozycja in this.Pozycje)
                {
                    if (pozycja.DoUsuniecia)
                    {
                        fUsuwanePozyceje.Add(pozycja);
                    }
                }

                // A new document has Id 0, finds no row, counts as unlocked and is saved. For a
                // locked one, Reload discards every pending edit, flagged deletions included.
                if(this.CzyZablokowany(this.Id))
                {
                    this.AnulujZmiany();
                }
                else
                {
                    bool aktDok = false;
                    xSettings ust;

                    // The row is written with Zaksiegowano false. Afterwards the in-memory object
                    // is set back to true without being saved again, so memory and database differ
                    // until the next save.
                    if (Zaksiegowano)
                    {
                        aktDok = true;
                        this.Zaksiegowano = false;
                    }

                    // When Numer equals this marker text, it is stored as an empty string.
                    if(this.fNumer == "[Otwarcie bazy]")
                    {
                        this.fNumer = "";
                    }

                    // Each settings record, found by its fixed key, gets the current time when it
                    // exists; a missing key is skipped.
                    ust = this.Session.GetObjectByKey<xSettings>("UST_LastModifiedVSGDisposal");

                    if (ust != null)
                    {
                        ust.Date = DateTime.Now;
                    }

                    ust = this.Session.GetObjectByKey<xSettings>("UST_LastModifiedPZSprzet");

                    if (ust != null)
                    {
                        ust.Date = DateTime.Now;
                    }

                    // The flagged lines are deleted before Save, so the deletions and the header
                    // change go through the same session.
                    foreach (PZSprzetPozycja pozycja in fUsuwanePozyceje)
                    {
                        this.UsunPozycje(pozycja);
                    }

                    this.Save();

                    // Only the default session is committed here; in any other session, nothing in
                    // this method commits.
                    if(this.Session == Session.DefaultSession)
                    {
                        this.Session.CommitTransaction();
                    }

                    if (aktDok)
                    {
                        this.Zaksiegowano = true;
                    }
                }
            }
            catch (WyjatekWalidacji Exc)
            {
                // A validation failure reports its message alone.
                this.Blad = Exc.Message;
                return false;
            }
            catch (Exception Exc)
            {
                this.Blad = Convert.ToString(new StackTrace(Exc, true).GetFrame(0).GetFileLineNumber()) + Convert.ToString(Exc.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The report gets the same VAT grouping as PodsumowanieVAT, but the rates follow their
        /// stored order rather than a descending one.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            PZSprzet Dok = this;
            RaportPZSprzet r = new RaportPZSprzet(Dok);

            SprawdzWydruki();

            // The contractor is reloaded so the printout shows its current database values rather
            // than those cached in the session.
            if (Dok.Kontrahent != null) Dok.Kontrahent.Reload();
            // Only a net total of zero triggers a recalculation; a non-zero stored total is
            // printed as it stands.
            if (Dok.WartoscNetto == 0) this.Przelicz();

            foreach (Dodatki.StawkaVAT stawka in Dok.Magazyn.VAT.StawkiVAT.StawkiVAT)
            {
                decimal netto = 0;
                decimal vat = 0;
                decimal brutto = 0;

                foreach (PZSprzetPozycja pozycja in Dok.Pozycje.Where(x => x.StawkaVAT == stawka.Wartosc))
                {
                    netto += pozycja.WartoscNetto;
                    vat += pozycja.WartoscVAT;
                    brutto += pozycja.WartoscNetto + pozycja.WartoscVAT;
                }

                if (netto != 0)
                {
                    r.fDS.PodsumowanieVAT.AddPodsumowanieVATRow(stawka.Nazwa, Math.Round(netto, 2, MidpointRounding.AwayFromZero), Math.Round(vat, 2, MidpointRounding.AwayFromZero), Math.Round(brutto, 2, MidpointRounding.AwayFromZero));
                }
            }

            if (Podglad)
            {
                // The preview needs the session's database connection and the print definition
                // loaded by report name and document Id; without preview, the report is sent
                // straight to its printer.
                r.wz.UstawPolaczenie(this.Session.Connection);
                r.wz.PokazPodglad(UUID, new DefinicjaWydruku("PZSprzet", this.fId).Pobierz(), "", "Konstruktor wydruku PZSprzet");
            }
            else
            {
                r.wz.Drukuj(r.prt);
            }
        }

        /// <summary>
        /// The MERGE with HOLDLOCK inserts or updates the report row keyed on name and predefined
        /// number 1, so two concurrent calls cannot both insert it.
        /// </summary>
        public static void SprawdzWydruki()
        {
            DataBase.NielizniExecNQ("MERGE RAPORTY WITH (HOLDLOCK) AS target USING (SELECT 'PZSprzet', 1, 'PZSprzet/PZSprzet.repx', 'PZSprzet', 'TWO_SIDE') AS source (NazwaRaportu, NazwaPredefiniowana, RepPath, Tabelka, Duplex) ON (target.NazwaRaportu = source.NazwaRaportu AND target.NazwaPredefiniowana = source.NazwaPredefiniowana) WHEN MATCHED THEN UPDATE SET target.RepPath = source.RepPath, target.Tabelka = source.Tabelka, target.Duplex = source.Duplex WHEN NOT MATCHED BY TARGET THEN INSERT(NazwaRaportu, NazwaPredefiniowana, RepPath, Tabelka, Duplex) VALUES(source.NazwaRaportu, source.NazwaPredefiniowana, source.RepPath, source.Tabelka, source.Duplex);", SQL.DB);

            int kolejnosc = 1;

            // The post-increment assigns order 1 to predefined report 1 and then order 2 to
            // predefined report 2; that second row is updated only if it already exists.
            DataBase.NielizniExecNQ("UPDATE RAPORTY SET Kolejnosc = "+ Convert.ToString(kolejnosc++) + " WHERE NazwaRaportu = 'PZSprzet' AND NazwaPredefiniowana = 1", SQL.DB);
            DataBase.NielizniExecNQ("UPDATE RAPORTY SET Kolejnosc = "+ Convert.ToString(kolejnosc) + " WHERE NazwaRaportu = 'PZSprzet' AND NazwaPredefiniowana = 2", SQL.DB);
        }

        /// <summary>
        /// Narrows the stored totals to two decimal places, then recomputes each header from its
        /// stored lines, rounding the same way as Przelicz.
        /// </summary>
        public static void Popraw()
        {
            SQL1.Poprawa("ALTER TABLE PZSprzet ALTER COLUMN WartoscNetto DECIMAL(15, 2)");
            SQL1.Poprawa("ALTER TABLE PZSprzet ALTER COLUMN WartoscVat DECIMAL(15, 2)");
            SQL1.Poprawa("ALTER TABLE PZSprzet ALTER COLUMN WartoscBrutto DECIMAL(15, 2)");
            // The inner join leaves documents without lines untouched, and gross is the rounded
            // sum of net plus VAT, as in Przelicz.
            SQL1.Poprawa("UPDATE PZSprzet SET WartoscNetto = a.Netto, WartoscVat = a.Vat, WartoscBrutto = a.Brutto FROM PZSprzet INNER JOIN (SELECT PZSprzet, Round(Sum(WartoscNetto), 2) AS Netto, Round(Sum(WartoscVAT), 2) AS Vat, Round(Sum(WartoscNetto) + Sum(WartoscVAT), 2) AS Brutto FROM PZSprzetPozycja GROUP BY PZSprzet) as a ON PZSprzet.Id = a.PZSprzet");
            SQL1.Poprawa("ALTER TABLE PZSprzet ALTER COLUMN LiczbaEgzemplarzy tinyint");
        }
        #endregion
    }

	#endregion
}
