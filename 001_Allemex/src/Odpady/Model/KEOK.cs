/*
 * Stores a waste record card (KEOK) and its links to municipalities (KEOK_Gmina) as XPO persistent
 * objects. KEOK holds header data (branch, year, waste code, activity flags, opening balance) and
 * stored totals, and owns four aggregated collections of entry objects. BDO_WyliczStan and
 * WyliczStan_Dzien load the card's entries through a separate UnitOfWork, filtered by card Id,
 * waste code and year. They sum the masses and compute stock as opening balance plus received and
 * accepted mass, minus processed and handed-over mass. The first writes the totals onto the card;
 * the second only returns the stock as of a given date, and both need KodOdpadu set.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Kontrahenci;
using Allemex.Dodatki.Slowniki;
using System.Net.Http;
using Allemex.Dodatki.Model;
using Allemex.Dodatki.ViewModel;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.Interfejs;
using System.Windows.Forms;
using System.Net.Mail;

namespace Allemex.Odpady.Model
{
    /******************* KEOK *********************************************************/
    #region class KEOK : XPLiteObject
    [OptimisticLocking(true)]
    public class KEOK : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Backing fields for the persisted properties below; each setter goes through
        /// SetPropertyValue so XPO tracks the change and raises property change notifications.
        /// </summary>
        int fId;
        string fUUID;
        string fBDO_UUID;
        int fRok;
        DefinicjaOddzialu fOddzial;
        Gmina fGmina;
        string fNumer;
        bool fArchiwalna;
        string fObszarGminy;
        /// <summary>
        /// Opening balance, the starting point of both stock formulas; it is entered by the user
        /// and nothing in this class computes it.
        /// </summary>
        decimal fBilansOtwarcia;
        /// <summary>
        /// The five BDO_ values are written only by BDO_WyliczStan, so after entries change they
        /// keep their old numbers until it runs again.
        /// </summary>
        decimal fBDO_Razem_Przyjeto;
        decimal fBDO_Razem_Odebrano;
        decimal fBDO_Razem_Przetworzono;
        decimal fBDO_Razem_Przekazano;
        decimal fBDO_StanMagazynowy;
        bool fDzialalnosc_Zbieranie;
        bool fDzialalnosc_Odzysk;
        bool fDzialalnosc_Unieszkodliwianie;
        bool fDzialalnosc_OdbiorKomunalnych;
        xKodOdpadu fKodOdpadu;
        bool fKodOdpadu_Ex;
        string fKodOdpadu_Ex_Opis;
        bool fZamianaNaBezpieczny;
        string fZamianaNaBezpieczny_Opis;
        int fFlaga;
        bool fMoznaUsunac;
        bool fMoznaEdytowac;

        /// <summary>
        /// Constructor XPO uses when loading or creating a card in a given session.
        /// </summary>
        public KEOK(Session session) : base(session) { }
        /// <summary>
        /// Binds the card to Session.DefaultSession rather than to any UnitOfWork the caller holds.
        /// </summary>
        public KEOK() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public Blad_ViewModel BDO_PobierzDane(dsOverlayTextPainter.PokazPostep Funkcja = null, bool PobierajSzczegoly = false)
        {
            return new Blad_ViewModel();
        }

        /// <summary>
        /// Recomputes the four stored BDO totals and BDO_StanMagazynowy from the card's entries. It
        /// reads KodOdpadu.Id, so KodOdpadu must be set before calling. It always returns a new
        /// Blad_ViewModel.
        /// </summary>
        public Blad_ViewModel BDO_WyliczStan()
        {
            // wazne dane
            XPCollection<KEOK_Odebrane> Raport_Odebrane;
            XPCollection<KEOK_Przyjecie> Raport_Przyjecie;
            XPCollection<KEOK_Przekazanie> Raport_Przekazanie;
            XPCollection<KEOK_Przetwarzanie> Raport_Przetwarzanie;

            // The queries run in a fresh UnitOfWork, so they see what is stored in the database,
            // not entries added or edited in this card's own Session and not yet committed.
            using (UnitOfWork uow = new UnitOfWork())
            {
                // wyliczenie sum przyjeto/odebrano
                Raport_Odebrane = new XPCollection<KEOK_Odebrane>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ?", this.Id, this.KodOdpadu.Id, this.Rok));
                // All four queries use the same filter: this card's Id, its waste code and its
                // year, the code and year read through the entry's card (the entries hold
                // neither).
                Raport_Przyjecie = new XPCollection<KEOK_Przyjecie>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ?", this.Id, this.KodOdpadu.Id, this.Rok));
                Raport_Przekazanie = new XPCollection<KEOK_Przekazanie>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ?", this.Id, this.KodOdpadu.Id, this.Rok));
                Raport_Przetwarzanie = new XPCollection<KEOK_Przetwarzanie>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ?", this.Id, this.KodOdpadu.Id, this.Rok));

                // Sum over an empty collection gives 0, so a kind of entry with no rows adds
                // nothing. The totals are assigned on this card, which belongs to its own Session
                // and not to uow, so they are saved only when that Session is committed.
                this.BDO_Razem_Odebrano = 
                    Raport_Odebrane.Sum(p => p.MasaOdebrana);
                this.BDO_Razem_Przyjeto = Raport_Przyjecie.Sum(p => p.MasaPrzyjeta);
                this.BDO_Razem_Przekazano = Raport_Przekazanie.Sum(p => p.MasaPrzekazana);
                this.BDO_Razem_Przetworzono = Raport_Przetwarzanie.Sum(p => p.MasaPrzetworzona);
                // For example, opening 10, received 5, accepted 3, processed 4 and handed over 2
                // give (10 + 5 + 3) - (4 + 2) = 12; nothing clamps the result, so it goes negative
                // when outflows exceed inflows.
                this.BDO_StanMagazynowy = (BilansOtwarcia + BDO_Razem_Odebrano + BDO_Razem_Przyjeto) - (BDO_Razem_Przetworzono + BDO_Razem_Przekazano);

                uow.CommitChanges();
            }

            return new Blad_ViewModel();
        }

        /// <summary>
        /// Computes the stock as of Data with the same formula as BDO_WyliczStan, but counts only
        /// entries whose own date is on or before Data. Nothing is stored on the card and only the
        /// result is returned. KodOdpadu must be set, since every query reads its Id.
        /// </summary>
        public decimal WyliczStan_Dzien(DateTime Data)
        {
            // wazne dane
            XPCollection<KEOK_Odebrane> Raport_Odebrane;
            XPCollection<KEOK_Przyjecie> Raport_Przyjecie;
            XPCollection<KEOK_Przekazanie> Raport_Przekazanie;
            XPCollection<KEOK_Przetwarzanie> Raport_Przetwarzanie;

            // wyniki
            decimal _BDO_Razem_Odebrano = 0;
            decimal _BDO_Razem_Przyjeto = 0;
            decimal _BDO_Razem_Przekazano = 0;
            decimal _BDO_Razem_Przetworzono = 0;
            decimal _Wynik = 0;

            using (UnitOfWork uow = new UnitOfWork())
            {
                // wyliczenie sum przyjeto/odebrano
                Raport_Odebrane = new XPCollection<KEOK_Odebrane>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ? and [DataPrzejecia] <= ?", this.Id, this.KodOdpadu.Id, this.Rok, Data));
                // Each kind of entry is filtered on its own date field. The test is inclusive and
                // compares full DateTime values, so with Data at midnight an entry stamped later
                // that same day is left out.
                Raport_Przyjecie = new XPCollection<KEOK_Przyjecie>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ? and [DataPrzyjecia] <= ?", this.Id, this.KodOdpadu.Id, this.Rok, Data));
                Raport_Przekazanie = new XPCollection<KEOK_Przekazanie>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ? and [DataPrzekazania] <= ?", this.Id, this.KodOdpadu.Id, this.Rok, Data));
                Raport_Przetwarzanie = new XPCollection<KEOK_Przetwarzanie>(uow, CriteriaOperator.Parse("[Dokument.Id] = ? and [Dokument.KodOdpadu.Id] = ? and [Dokument.Rok] = ? and [DataPrzetworzenia] <= ?", this.Id, this.KodOdpadu.Id, this.Rok, Data));

                _BDO_Razem_Odebrano =
                Raport_Odebrane.Sum(p => p.MasaOdebrana);
                _BDO_Razem_Przyjeto = Raport_Przyjecie.Sum(p => p.MasaPrzyjeta);
                _BDO_Razem_Przekazano = Raport_Przekazanie.Sum(p => p.MasaPrzekazana);
                _BDO_Razem_Przetworzono = Raport_Przetwarzanie.Sum(p => p.MasaPrzetworzona);

                // BilansOtwarcia is added whatever Data is. A Data before every entry therefore
                // returns just the opening balance, e.g. 10. A Data after every entry gives the
                // same figure BDO_WyliczStan would store from the same saved entries.
                _Wynik = BilansOtwarcia + _BDO_Razem_Odebrano + _BDO_Razem_Przyjeto - _BDO_Razem_Przetworzono - _BDO_Razem_Przekazano;

                uow.CommitChanges();
            }

            return _Wynik;
        }

        public Blad_ViewModel BDO_PobierzPodsumowania()
        {
            return new Blad_ViewModel();
        }

        /// <summary>
        /// Key(true) lets the database generate the Id on the first commit; until then the card's
        /// Id is 0.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID { get => fUUID; set => SetPropertyValue(nameof(UUID), ref fUUID, value); }

        [Size(40), DevExpress.Xpo.DisplayName("BDO_UUID")]
        public string BDO_UUID { get => fBDO_UUID; set => SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); }

        [DevExpress.Xpo.DisplayName("Oddzial")]
        public DefinicjaOddzialu Oddzial { get => fOddzial; set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }

        [Size(255), DevExpress.Xpo.DisplayName("Numer")]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        [DevExpress.Xpo.DisplayName("Archiwalna")]
        public bool Archiwalna { get => fArchiwalna; set => SetPropertyValue(nameof(Archiwalna), ref fArchiwalna, value); }

        /// <summary>
        /// Rok, together with Id and KodOdpadu, selects the entries summed by both stock methods.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Rok")]
        public int Rok { get => fRok; set => SetPropertyValue(nameof(Rok), ref fRok, value); }

        [DevExpress.Xpo.DisplayName("Gmina")]
        public Gmina Gmina { get => fGmina; set => SetPropertyValue(nameof(Gmina), ref fGmina, value); }

        [Size(255), DevExpress.Xpo.DisplayName("Obszar gminy")]
        public string ObszarGminy { get => fObszarGminy; set => SetPropertyValue(nameof(ObszarGminy), ref fObszarGminy, value); }

        [DevExpress.Xpo.DisplayName("Bilans otwarcia [Mg]")]
        public decimal BilansOtwarcia { get => fBilansOtwarcia; set => SetPropertyValue(nameof(BilansOtwarcia), ref fBilansOtwarcia, value); }

        [DevExpress.Xpo.DisplayName("BDO (przyjęto) [Mg]")]
        public decimal BDO_Razem_Przyjeto { get => fBDO_Razem_Przyjeto; set => SetPropertyValue(nameof(BDO_Razem_Przyjeto), ref fBDO_Razem_Przyjeto, value); }

        [DevExpress.Xpo.DisplayName("BDO (odebrano) [Mg]")]
        public decimal BDO_Razem_Odebrano { get => fBDO_Razem_Odebrano; set => SetPropertyValue(nameof(BDO_Razem_Odebrano), ref fBDO_Razem_Odebrano, value); }

        [DevExpress.Xpo.DisplayName("BDO (przetworzono) [Mg]")]
        public decimal BDO_Razem_Przetworzono { get => fBDO_Razem_Przetworzono; set => SetPropertyValue(nameof(BDO_Razem_Przetworzono), ref fBDO_Razem_Przetworzono, value); }

        [DevExpress.Xpo.DisplayName("BDO (przekazano) [Mg]")]
        public decimal BDO_Razem_Przekazano { get => fBDO_Razem_Przekazano; set => SetPropertyValue(nameof(BDO_Razem_Przekazano), ref fBDO_Razem_Przekazano, value); }

        [DevExpress.Xpo.DisplayName("BDO (stan magazynu) [Mg]")]
        public decimal BDO_StanMagazynowy { get => fBDO_StanMagazynowy; set => SetPropertyValue(nameof(BDO_StanMagazynowy), ref fBDO_StanMagazynowy, value); }

        [DevExpress.Xpo.DisplayName("Zbieranie")]
        public bool Dzialalnosc_Zbieranie { get => fDzialalnosc_Zbieranie; set => SetPropertyValue(nameof(Dzialalnosc_Zbieranie), ref fDzialalnosc_Zbieranie, value); }

        [DevExpress.Xpo.DisplayName("Odzysk")]
        public bool Dzialalnosc_Odzysk { get => fDzialalnosc_Odzysk; set => SetPropertyValue(nameof(Dzialalnosc_Odzysk), ref fDzialalnosc_Odzysk, value); }

        [DevExpress.Xpo.DisplayName("Unieszkodliwianie")]
        public bool Dzialalnosc_Unieszkodliwianie { get => fDzialalnosc_Unieszkodliwianie; set => SetPropertyValue(nameof(Dzialalnosc_Unieszkodliwianie), ref fDzialalnosc_Unieszkodliwianie, value); }

        [DevExpress.Xpo.DisplayName("Odbiór odpadów komunalnych")]
        public bool Dzialalnosc_OdbiorKomunalnych { get => fDzialalnosc_OdbiorKomunalnych; set => SetPropertyValue(nameof(Dzialalnosc_OdbiorKomunalnych), ref fDzialalnosc_OdbiorKomunalnych, value); }

        /// <summary>
        /// Both stock methods compare this code with the code stored on each entry's card. If
        /// KodOdpadu or Rok is changed here but not yet saved, the stored card no longer matches
        /// and every sum comes out 0.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Kod odpadu")]
        public xKodOdpadu KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }

        [DevExpress.Xpo.DisplayName("Kod Ex")]
        public bool KodOdpadu_Ex { get => fKodOdpadu_Ex; set => SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); }

        [Size(1024), DevExpress.Xpo.DisplayName("Kod Ex (opis)")]
        public string KodOdpadu_Ex_Opis { get => fKodOdpadu_Ex_Opis; set => SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); }

        [DevExpress.Xpo.DisplayName("ZamianaNaBezpieczny")]
        public bool ZamianaNaBezpieczny { get => fZamianaNaBezpieczny; set => SetPropertyValue(nameof(ZamianaNaBezpieczny), ref fZamianaNaBezpieczny, value); }

        [Size(512), DevExpress.Xpo.DisplayName("Zamiana na bezpieczny (opis)")]
        public string ZamianaNaBezpieczny_Opis { get => fZamianaNaBezpieczny_Opis; set => SetPropertyValue(nameof(ZamianaNaBezpieczny_Opis), ref fZamianaNaBezpieczny_Opis, value); }
        [DevExpress.Xpo.DisplayName("Flaga")]
        public int Flaga { get { return fFlaga; } set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); } }
        [DevExpress.Xpo.DisplayName("Można usunąć")]
        public bool MoznaUsunac { get { return fMoznaUsunac; } set { SetPropertyValue(nameof(MoznaUsunac), ref fMoznaUsunac, value); } }
        [DevExpress.Xpo.DisplayName("Można edytować")]
        public bool MoznaEdytowac { get { return fMoznaEdytowac; } set { SetPropertyValue(nameof(MoznaEdytowac), ref fMoznaEdytowac, value); } }
        /// <summary>
        /// Other end of KEOK_Gmina.Dokument. The shared association name pairs the two, so adding a
        /// KEOK_Gmina here sets its Dokument to this card, and setting Dokument adds it here.
        /// </summary>
        [Association("KEOK-KEOK_Gmina")]
        public XPCollection<KEOK_Gmina> Gminy { get { return GetCollection<KEOK_Gmina>(nameof(Gminy)); } }
        /// <summary>
        /// Aggregated, so deleting the card also deletes its entries in this collection and in the
        /// next three; Gminy above lacks Aggregated and is not covered by this.
        /// </summary>
        [Association("KEOK-KEOK_Odebrane"), Aggregated]
        public XPCollection<KEOK_Odebrane> Odbiory { get { return GetCollection<KEOK_Odebrane>(nameof(Odbiory)); } }
        [Association("KEOK-KEOK_Przyjecie"), Aggregated]
        public XPCollection<KEOK_Przyjecie> Przyjecia { get { return GetCollection<KEOK_Przyjecie>(nameof(Przyjecia)); } }
        [Association("KEOK-KEOK_Przekazanie"), Aggregated]
        public XPCollection<KEOK_Przekazanie> Przekazania { get { return GetCollection<KEOK_Przekazanie>(nameof(Przekazania)); } }
        [Association("KEOK-KEOK_Przetwarzanie"), Aggregated]
        public XPCollection<KEOK_Przetwarzanie> Przetwarzanie { get { return GetCollection<KEOK_Przetwarzanie>(nameof(Przetwarzanie)); } }
        }
    #endregion
    /******************* KEOK *********************************************************/
    /******************* KEOK_Gmina *******************************************************************/
    #region [KEOK_Gmina]
    [OptimisticLocking(true)]
    public class KEOK_Gmina : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Each KEOK_Gmina ties one Gmina to one card, in addition to the card's single Gmina
        /// property.
        /// </summary>
        int fId;
        string fUUID;
        KEOK fDokument;
        Gmina fGmina;
        public KEOK_Gmina(Session session) : base(session) { }
        public KEOK_Gmina() : base(Session.DefaultSession) { }
        public override void AfterConstruction() { base.AfterConstruction(); }


        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        [Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID { get { return fUUID; } set { SetPropertyValue(nameof(UUID), ref fUUID, value); } }
        /// <summary>
        /// The association name must match the one on KEOK.Gminy, because XPO uses that name to
        /// pair the two ends.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Dokument")]
        [DevExpress.Xpo.Association("KEOK-KEOK_Gmina")]
        public KEOK Dokument { get { return fDokument; } set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }
        [DevExpress.Xpo.DisplayName("Gmina")]
        public Gmina Gmina { get { return fGmina; } set { SetPropertyValue(nameof(Gmina), ref fGmina, value); } }
        }
    #endregion [KEOK_Gmina]
}
