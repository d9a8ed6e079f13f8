/*
 * Keeps PZOdpady document series in table dokumenty_pz_odpady_ustawienia and issues numbers from
 * them. GenerujNumer finds a series for an xPZOdpady, by Seria_Id or the default when that is 0.
 * It builds Numer and NumerPelny from the counter and the document's Data, then raises the counter
 * and commits. NowaDomyslna builds an unsaved starter series, which UtworzDomyslne stores under Id
 * 1 after deleting the old row. PobierzDomyslna finds the default inside an open transaction, and
 * GenerujListe and Wybierz fill and select ComboBoxEdit lists.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using Allemex.Odpady.Model;

namespace Allemex.Odpady
{
    [Persistent("dokumenty_pz_odpady_ustawienia")]
    [OptimisticLocking(true)]
    public partial class PZOdpady_SeriaDokumentow : XPLiteObject
    {
        /// <summary>
        /// Key(true) lets XPO generate the key; UtworzDomyslne sets it to 1 by hand.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }
        string fNazwa;
        [Size(255)]
        [Persistent("opis")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        string fSeria;
        [Size(255)]
        [Persistent("seria")]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }
        /// <summary>
        /// New objects start as default, so the starter series from NowaDomyslna is a default
        /// without setting the flag.
        /// </summary>
        bool fDomyslna = true;
        [Persistent("domyslna")]
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }

        }
        /// <summary>
        /// A plain integer code read by GenerujNumer: 1 gives the yearly layout, 2 adds the month,
        /// and any other value leaves NumerPelny empty.
        /// </summary>
        int fTypNumeracji;
        public int TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<int>(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }
        string fKonto_MA;
        [Size(255)]
        public string Konto_MA
        {
            get { return fKonto_MA; }
            set { SetPropertyValue<string>(nameof(Konto_MA), ref fKonto_MA, value); }
        }
        string fRejestrKsiegowy;
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue<string>(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        }
        string fKonto_WN;
        [Size(255)]
        public string Konto_WN
        {
            get { return fKonto_WN; }
            set { SetPropertyValue<string>(nameof(Konto_WN), ref fKonto_WN, value); }
        }
        /// <summary>
        /// Not stored; each read looks up the text for TypNumeracji through
        /// KodNumeracji.SlownikOpis.
        /// </summary>
        [NonPersistent]
        public string TypNumeracji_Opis
        {
            get
            {
                return KodNumeracji.SlownikOpis(TypNumeracji);
            }
        }
        /// <summary>
        /// The parameterless constructor uses XPO's default session, while the other two bind the
        /// object to the session given; the protected one also passes class metadata to the base.
        /// </summary>
        public PZOdpady_SeriaDokumentow() : base() { }
        public PZOdpady_SeriaDokumentow(Session session) : base(session) { }
        protected PZOdpady_SeriaDokumentow(Session session, XPClassInfo classInfo) : base(session, classInfo) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// GenerujNumer - wygenerownae nowego numeru dokumentu
        /// </summary>
        public static void GenerujNumer(xPZOdpady xDokument)
        {
            // Cleared first so that an unknown TypNumeracji leaves NumerPelny as "" instead of an
            // older value.
            xDokument.NumerPelny = "";
            xDokument.Numer = "";
            xDokument.Rok = ModulDokumenty.PobierzRok(xDokument.Data);
            xDokument.Miesiac = ModulDokumenty.PobierzMiesiac(xDokument.Data);
            PZOdpady_SeriaDokumentow Seria = null;
            // Seria_Id 0 selects a series with Domyslna=True (one of them if several are flagged);
            // any other value loads that key, and a missing row throws below.
            if (xDokument.Seria_Id == 0)
                Seria = Sesja.Instancja.FindObject<PZOdpady_SeriaDokumentow>(CriteriaOperator.Parse("Domyslna=True"), false);
            else
                Seria = Sesja.Instancja.GetObjectByKey<PZOdpady_SeriaDokumentow>(xDokument.Seria_Id);
            if (Seria == null)
                throw new Exception(Messages.NieZnalezionoSeriiDokumentu);
            // Storing both the reference and the key makes later calls for this document keep the
            // same series.
            xDokument.Seria = Seria;
            xDokument.Seria_Id = Seria.Id;
            // Plain digits with NieUzupelniacZerami, otherwise DodajZera with width 3.
            if (ModulDokumenty.NieUzupelniacZerami)
                xDokument.Numer = Seria.KolejnyNumer.ToString();
            else
                xDokument.Numer = ModulDokumenty.DodajZera(Seria.KolejnyNumer, 3);
            // Uses the series code Seria.Seria. E.g. code "ABC", KolejnyNumer 12,
            // NieUzupelniacZerami set: type 1 gives "12/ABC/" followed by Rok, and type 2 gives
            // "12/ABC/" + DodajZera(Miesiac, 2) + "/" + Rok.
            switch (Seria.TypNumeracji)
            {
                case 1: xDokument.NumerPelny = xDokument.Numer + "/" + Seria.Seria + "/" + xDokument.Rok; break;
                case 2: xDokument.NumerPelny = xDokument.Numer + "/" + Seria.Seria + "/" + ModulDokumenty.DodajZera(xDokument.Miesiac, 2) + "/" + xDokument.Rok; break;
            }
            // Raised only after Numer is built, so the next document gets 13 in the example above.
            Seria.KolejnyNumer++;
            Seria.Save();
            // Commits on the session the series was loaded from; because of optimistic locking, a
            // competing session that already stored the counter makes this store fail rather than
            // repeat a number.
            Seria.Session.CommitTransaction();
        }
        /// <summary>
        /// UtworzDomyslne - utworzenie domyslnych serii dokumentow
        /// </summary>
        public static void UtworzDomyslne()
        {
            Sesja.UseIdentityForKeyProperty = false;
            // Clears any earlier row with key 1 so the save below can insert that key again.
            Sesja.Instancja.ExecuteQuery("DELETE FROM dokumenty_pz_odpady_ustawienia WHERE Id=1");

            // The key is set after NowaDomyslna, which leaves Id unset, and before Save.
            PZOdpady_SeriaDokumentow Seria = NowaDomyslna();
            Seria.Id = 1;
            Seria.Save();
        }
        /// <summary>
        /// NowaDomyslna - seria domyslna (PZ odpady magazynowe, PZ-O, numerowana miesiecznie od 1)
        /// w sesji programu, jeszcze nie zapisana
        /// </summary>
        public static PZOdpady_SeriaDokumentow NowaDomyslna()
        {
            //wszystkie odpady magazynowe oddajemy do magazynow i na wadze oddajemy jako magazynowe
            PZOdpady_SeriaDokumentow Seria = new PZOdpady_SeriaDokumentow();
            // Three Messages texts joined with single spaces.
            Seria.Nazwa = Messages.PZ + " " + Messages.Odpady + " " + Messages.Magazynowe;
            Seria.Seria = Messages.PZ_O;
            Seria.KolejnyNumer = 1;
            // 2 selects the layout with the month in GenerujNumer.
            Seria.TypNumeracji = 2;
            return Seria;
        }
        /// <summary>
        /// GenerujListe - wygenerowanie listy serii dokumentow pz odpady
        /// </summary>
        public static XPCollection<PZOdpady_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            // Null criteria: all series, ordered by Nazwa ascending.
            return new XPCollection<PZOdpady_SeriaDokumentow>(Sesja, null, new SortProperty(nameof(PZOdpady_SeriaDokumentow.Nazwa), DevExpress.Xpo.DB.SortingDirection.Ascending));
        }
        public override string ToString() => Nazwa;
        /// <summary>
        /// Wybierz - wyszukanie serii dokumentu i jej wybranie na liscie rozwijalnej
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PZOdpady_SeriaDokumentow seria)
        {
            // Items are cast to PZOdpady_SeriaDokumentow and compared with ==; with no match,
            // SelectedItem keeps its previous value.
            foreach (PZOdpady_SeriaDokumentow p in Lista.Properties.Items)
                if (p == seria)
                {
                    Lista.SelectedItem = p;
                    break;
                }
        }
        /// <summary>
        /// Wybierz - wyszukanie serii dokumentu lub klucz i jej wybranie na liscie rozwijalnej
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int seria)
        {
            // Same walk, matched by Id.
            foreach (PZOdpady_SeriaDokumentow p in Lista.Properties.Items)
                if (p.Id == seria)
                {
                    Lista.SelectedItem = p;
                    break;
                }
        }
        /// <summary>
        /// PobierzDomyslna - pobranie domyslnej serii dokumentu pz odpady
        /// </summary>
        public static PZOdpady_SeriaDokumentow PobierzDomyslna(Session sesja)
        {
            // InTransaction makes the search include objects created or changed in the session's
            // open transaction, so a default series that is saved but not yet committed is found;
            // note the "Domyslna=1" criteria form.
            return sesja.FindObject<PZOdpady_SeriaDokumentow>(PersistentCriteriaEvaluationBehavior.InTransaction, CriteriaOperator.Parse("Domyslna=1"));
        }
    }
}
