/*
 * Stores the numbering settings of PPO document series in table dokumenty_ppo_ustawienia and turns
 * them into document numbers. GenerujNumer takes the document's series, or a default one when
 * Seria_Id is 0. It builds Numer and NumerPelny from the series counter and the issue date, then
 * raises the counter and commits it. UtworzDomyslne rewrites the row with Id 1 as a starter
 * series, and GenerujListe and the two Wybierz overloads fill and select series in a ComboBoxEdit.
 * Optimistic locking on the class protects the shared KolejnyNumer counter when several sessions
 * number documents at once.
 */
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;

namespace Allemex.Odpady
{
    [Persistent("dokumenty_ppo_ustawienia")]
    [OptimisticLocking(true)]
    public partial class PPO_SeriaDokumentow : XPLiteObject
    {
        /// <summary>
        /// Key(true) lets XPO generate the key on save; UtworzDomyslne is where it is set by hand
        /// instead.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        /// <summary>
        /// Kept in column opis; ToString returns it, so it is the text a ComboBoxEdit shows for the
        /// series.
        /// </summary>
        string fNazwa;
        [Size(255)]
        [Persistent("opis")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        /// <summary>
        /// The next number to hand out; GenerujNumer copies it into the document's Numer and then
        /// raises it by one.
        /// </summary>
        int fKolejnyNumer;
        [Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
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
        /// New objects start flagged as default, so each newly created series matches the
        /// Domyslna=True lookup in GenerujNumer unless the flag is cleared.
        /// </summary>
        bool fDomyslna = true;
        [Persistent("domyslna")]
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }
        }
        string fRejestrKsiegowy;
        [Size(255)]
        public string RejestrKsiegowy
        {
            get { return fRejestrKsiegowy; }
            set { SetPropertyValue<string>(nameof(RejestrKsiegowy), ref fRejestrKsiegowy, value); }
        }
        /// <summary>
        /// Chooses the NumerPelny layout in GenerujNumer: Roczna has no month, Miesieczna adds it,
        /// and any other value leaves NumerPelny empty.
        /// </summary>
        TypNumeracji fTyp;
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<TypNumeracji>(nameof(Typ), ref fTyp, value); }
        }
        /// <summary>
        /// Starts true on every new object, like Domyslna and BezEwidencji below.
        /// </summary>
        bool fBDO_Przeslij = true;
        [DisplayName("BDO_Przeslij")]
        public bool BDO_Przeslij
        {
            get { return fBDO_Przeslij; }
            set { SetPropertyValue<bool>(nameof(BDO_Przeslij), ref fBDO_Przeslij, value); }
        }
        bool fBezEwidencji = true;
        [DisplayName("BezEwidencji")]
        public bool BezEwidencji
        {
            get { return fBezEwidencji; }
            set { SetPropertyValue<bool>(nameof(BezEwidencji), ref fBezEwidencji, value); }
        }
        string fTytulDokumentu;
        [DisplayName("TytulDokumentu")]
        [Size(255)]
        public string TytulDokumentu
        {
            get { return fTytulDokumentu; }
            set { SetPropertyValue<string>(nameof(TytulDokumentu), ref fTytulDokumentu, value); }
        }
        string fKonto_PW_WN;
        [Size(255)]
        public string Konto_PW_WN
        {
            get { return fKonto_PW_WN; }
            set { SetPropertyValue<string>(nameof(Konto_PW_WN), ref fKonto_PW_WN, value); }
        }
        string fKonto_PW_MA;
        [Size(255)]
        public string Konto_PW_MA
        {
            get { return fKonto_PW_MA; }
            set { SetPropertyValue<string>(nameof(Konto_PW_MA), ref fKonto_PW_MA, value); }
        }
        string fKonto_RW_WN1;
        [Size(255)]
        public string Konto_RW_WN1
        {
            get { return fKonto_RW_WN1; }
            set { SetPropertyValue<string>(nameof(Konto_RW_WN1), ref fKonto_RW_WN1, value); }
        }
        string fKonto_RW_MA1;
        [Size(255)]
        public string Konto_RW_MA1
        {
            get { return fKonto_RW_MA1; }
            set { SetPropertyValue<string>(nameof(Konto_RW_MA1), ref fKonto_RW_MA1, value); }
        }
        string fKonto_RW_WN2;
        [Size(255)]
        public string Konto_RW_WN2
        {
            get { return fKonto_RW_WN2; }
            set { SetPropertyValue<string>(nameof(Konto_RW_WN2), ref fKonto_RW_WN2, value); }
        }
        string fKonto_RW_MA2;
        [Size(255)]
        public string Konto_RW_MA2
        {
            get { return fKonto_RW_MA2; }
            set { SetPropertyValue<string>(nameof(Konto_RW_MA2), ref fKonto_RW_MA2, value); }
        }
        /// <summary>
        /// The parameterless constructor places the object in XPO's default session; the Session
        /// overload binds it to the session given.
        /// </summary>
        public PPO_SeriaDokumentow() : base() { }
        public PPO_SeriaDokumentow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// UtworzDomyslne - utworzenie danych domyslnych
        /// </summary>
        public static void UtworzDomyslne()
        {
            // The flag on Sesja is switched before the key is assigned by hand to 1 below.
            Sesja.UseIdentityForKeyProperty = false;
            // Removes any earlier row with Id 1 through raw SQL so that saving the new object with
            // the same key does not meet an existing row; rows with other keys stay as they are.
            Sesja.Instancja.ExecuteQuery("DELETE FROM dokumenty_ppo_ustawienia WHERE Id=1");

            // Created through the parameterless constructor, so it lives in XPO's default session
            // and Save stores it there.
            PPO_SeriaDokumentow Seria = new PPO_SeriaDokumentow();
            Seria.Id = 1;
            Seria.Nazwa = "PPO";
            Seria.Seria = "PPO";
            Seria.KolejnyNumer = 1;
            Seria.Typ = TypNumeracji.Miesieczna;
            //
            // Ta linia kodu umozliwia lub wyłącza przesyłanie dokumentów PPO do BDO, 
            // gdy ta wartość jest oznaczona jako prawda system PPO bedzie wysyłał zdarzenia do BDO, jeżeli nie ma oznaczenia lub jest oznaczona na wartość false to system nie będzie wysyłał nic do BDO 
            Seria.BDO_Przeslij = true;
            Seria.Save();
        }
        /// <summary>
        /// GenerujNumer - wygenerowanie nowego numeru dokumentu
        /// </summary>
        public static void GenerujNumer(xPPO xDokument)
        {
            // Both numbers are emptied first, so if Typ matches no switch case, NumerPelny ends up
            // as "" rather than keeping an older value.
            xDokument.NumerPelny = "";
            xDokument.Numer = "";
            xDokument.Rok = ModulDokumenty.PobierzRok(xDokument.DataWystawienia);
            xDokument.Miesiac = ModulDokumenty.PobierzMiesiac(xDokument.DataWystawienia);
            PPO_SeriaDokumentow Seria = null;
            // Seria_Id 0 means no series was chosen, so a series with Domyslna=True is looked up;
            // if several are flagged, FindObject returns just one of them. Otherwise the series is
            // loaded by its key.
            if (xDokument.Seria_Id == 0)
                Seria = Sesja.Instancja.FindObject<PPO_SeriaDokumentow>(CriteriaOperator.Parse("Domyslna=True"), false);
            else
                Seria = Sesja.Instancja.GetObjectByKey<PPO_SeriaDokumentow>(xDokument.Seria_Id);
            // Reached when there is no default series or Seria_Id names a missing row; the
            // document is left with empty Numer and NumerPelny.
            if (Seria == null)
                throw new Exception("Nie znaleziono serii dokumentu!!!");

            // Writing both the reference and Seria_Id means a later call for the same document
            // reuses this series instead of looking up the default again.
            xDokument.Seria = Seria;
            xDokument.Seria_Id = Seria.Id;
            // With NieUzupelniacZerami set, the counter goes in as plain digits, e.g. KolejnyNumer
            // 7 gives "7"; otherwise it goes through DodajZera with width 3.
            if (ModulDokumenty.NieUzupelniacZerami)
                xDokument.Numer = Seria.KolejnyNumer.ToString();
            else
                xDokument.Numer = ModulDokumenty.DodajZera(Seria.KolejnyNumer, 3);
            // Both layouts join their parts with "/" and end with Rok; only Miesieczna inserts the
            // month, passed through DodajZera with width 2.
            switch (Seria.Typ)
            {
                case TypNumeracji.Roczna: xDokument.NumerPelny = xDokument.Numer + "/" + xDokument.Seria + "/" + xDokument.Rok; break;
                case TypNumeracji.Miesieczna: xDokument.NumerPelny = xDokument.Numer + "/" + xDokument.Seria + "/" + ModulDokumenty.DodajZera(xDokument.Miesiac, 2) + "/" + xDokument.Rok; break;
            }
            // The counter moves on only after the number is built, e.g. read 7, the document gets
            // 7 and the series then holds 8.
            Seria.KolejnyNumer++;
            Seria.Save();
            // Commits on the series' own session; this method never calls Save on the document.
            // Under optimistic locking, if another session stored the same counter first, storing
            // this one fails, so two documents cannot both keep one number.
            Seria.Session.CommitTransaction();
        }
        public override string ToString() => Nazwa;
        /// <summary>
        /// GenerujListe - wygenerowanie listy serii dokumentow ppo
        /// </summary>
        public static XPCollection<PPO_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            // No criteria and no sorting: every stored series, in the order the database returns
            // them.
            return new XPCollection<PPO_SeriaDokumentow>(Sesja);
        }
        /// <summary>
        /// Wybierz - wybranie okreslonej serii z listy
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, PPO_SeriaDokumentow Seria)
        {
            // Each item is cast to PPO_SeriaDokumentow, so an item of any other type throws here;
            // items are compared with ==, and if none matches, SelectedItem keeps its previous
            // value.
            foreach (PPO_SeriaDokumentow p in Lista.Properties.Items)
                if (p == Seria)
                {
                    Lista.SelectedItem = p;
                    break;
                }
        }
        /// <summary>
        /// Wybierz - wybranie określonej serii z listy wykorzystując klucz do wyszukania obiektu serii
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Seria)
        {
            // Same walk matched by key, e.g. 1 selects the series UtworzDomyslne writes.
            foreach (PPO_SeriaDokumentow p in Lista.Properties.Items)
                if (p.Id == Seria)
                {
                    Lista.SelectedItem = p;
                    break;
                }
        }
    }
}
