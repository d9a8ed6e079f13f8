/*
 * Keeps xWKPO_Sprzet document series in table dokumenty_wkpo_sprzet_ustawienia, each tagged with
 * an integer Typ, and numbers xWKPO_Sprzet documents from them. GenerujNumer works in the
 * document's own session. It takes the series named by Seria_Id or the default series for the
 * document's Typ, builds Nr and NrPelny, then raises KolejnyNumer and commits. UtworzDomyslne
 * writes three starter series with Id 1 to 3 for Typ 0 to 2. GenerujListe offers only Typ 0 series
 * to a ComboBoxEdit, and the Wybierz overloads select one by object or by Id.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("dokumenty_wkpo_sprzet_ustawienia")]
    public partial class xWKPO_Sprzet_SeriaDokumentow : XPLiteObject
    {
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
        string fSeria;
        [Size(255)]
        [Persistent("seria")]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }
        string fNazwa;
        [Size(255)]
        [Persistent("opis")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }
        /// <summary>
        /// Groups series: GenerujNumer's default lookup matches it against the document's Typ, and
        /// GenerujListe keeps only 0.
        /// </summary>
        int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
        }
        /// <summary>
        /// New objects start as default, so each of the three starter series becomes the default
        /// for its own Typ.
        /// </summary>
        bool fDomyslna = true;
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }
        }
        public xWKPO_Sprzet_SeriaDokumentow() : base() { }
        public xWKPO_Sprzet_SeriaDokumentow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// GenerujListe - wygenerowanie listy serii dokumentow sprzętowych
        /// </summary>
        public static XPCollection<xWKPO_Sprzet_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            // The parameter 0 limits the list to Typ 0, sorted by Id; series of Typ 1 and 2 never
            // appear here.
            return new XPCollection<xWKPO_Sprzet_SeriaDokumentow>(Sesja,CriteriaOperator.Parse("Typ=?",0),new SortProperty(nameof(xWKPO_Sprzet_SeriaDokumentow.Id),DevExpress.Xpo.DB.SortingDirection.Ascending));
        }
        public override string ToString() => Nazwa;
        /// <summary>
        /// Wybierz - wyszukanie serii dokumentu po wartości i wybranie obiektu na liscie
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, xWKPO_Sprzet_SeriaDokumentow Seria)
        {
            // Items are cast to xWKPO_Sprzet_SeriaDokumentow and compared with ==; with no match,
            // SelectedItem keeps its previous value.
            foreach (xWKPO_Sprzet_SeriaDokumentow p in Lista.Properties.Items)
                if (p == Seria)
                {
                    Lista.SelectedItem = p;
                    break;
                }
        }
        /// <summary>
        /// Wybierz - wyszukanie serii dokumentu po kluczu i wybranie obiektu na liscie
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Seria)
        {
            // Same walk, matched by Id.
            foreach (xWKPO_Sprzet_SeriaDokumentow p in Lista.Properties.Items)
                if (p.Id == Seria)
                {
                    Lista.SelectedItem = p;
                    break;
                }
        }
        /// <summary>
        /// UtworzDomyslne - zgenerowanie listy serii domyslnych
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Each delete removes a row only when both Id and Typ match. A row with a matching Id
            // but another Typ stays and can then clash with the save below.
            // The deletes have rows to take off only when series are stored already.
            if (new XPCollection<xWKPO_Sprzet_SeriaDokumentow>(Session.DefaultSession).Count > 0)
            {
                Sesja.Instancja.ExecuteQuery("DELETE FROM dokumenty_wkpo_sprzet_ustawienia WHERE Typ=0 AND Id=1");
                Sesja.Instancja.ExecuteQuery("DELETE FROM dokumenty_wkpo_sprzet_ustawienia WHERE Typ=1 AND Id=2");
                Sesja.Instancja.ExecuteQuery("DELETE FROM dokumenty_wkpo_sprzet_ustawienia WHERE Typ=2 AND Id=3");
            }
            // Switched after the deletes and before the keys are set by hand.
            Sesja.UseIdentityForKeyProperty = false;
            // id=1
            xWKPO_Sprzet_SeriaDokumentow Seria = new xWKPO_Sprzet_SeriaDokumentow();
            // All three series are created with the parameterless constructor, so they are saved
            // in XPO's default session, each with its counter at 1.
            Seria.Id = 1;
            Seria.Nazwa = "Pozostałe usługi";
            Seria.Typ = 0;
            Seria.KolejnyNumer = 1;
            Seria.Seria = "PU";
            Seria.Save();
            // id=2
            Seria = new xWKPO_Sprzet_SeriaDokumentow();
            Seria.Id = 2;
            Seria.Nazwa = "Pozostałe usługi II";
            Seria.Typ = 1;
            Seria.KolejnyNumer = 1;
            Seria.Seria = "PUII";
            Seria.Save();
            // id=3
            Seria = new xWKPO_Sprzet_SeriaDokumentow();
            Seria.Id = 3;
            Seria.Nazwa = "Pozostałe usługi III";
            Seria.Typ = 2;
            Seria.KolejnyNumer = 1;
            Seria.Seria = "PUIII";
            Seria.Save();
        }
        /// <summary>
        /// GenerujNumer - wygenerowanie nowego numeru dokumentu
        /// </summary>
        public static void GenerujNumer(xWKPO_Sprzet xDokument)
        {
            xDokument.NrPelny = "";
            xDokument.Nr = "";
            // Rok and Msc come straight from Data_Wystawienia.
            xDokument.Rok = xDokument.Data_Wystawienia.Year;
            xDokument.Msc = xDokument.Data_Wystawienia.Month;
            xWKPO_Sprzet_SeriaDokumentow Seria = null;
            // The default lookup needs Domyslna true and Typ equal to the document's Typ, and runs
            // in xDokument.Session; with the starter rows, a Typ 1 document resolves to Id 2.
            if (xDokument.Seria_Id == 0)
                Seria = xDokument.Session.FindObject<xWKPO_Sprzet_SeriaDokumentow>(CriteriaOperator.Parse(nameof(xWKPO_Sprzet_SeriaDokumentow.Domyslna) + "=True and " + nameof(xWKPO_Sprzet_SeriaDokumentow.Typ) + "=?", xDokument.Typ));
            else
                Seria = xDokument.Session.GetObjectByKey<xWKPO_Sprzet_SeriaDokumentow>(xDokument.Seria_Id);
            if (Seria == null)
                throw new Exception(Allemex.Odpady.Model.Messages.NieZnalezionoSeriiDokumentu);

            // Storing both the reference and the key makes later calls for this document keep the
            // same series.
            xDokument.Seria = Seria;
            xDokument.Seria_Id = Seria.Id;
            // Plain digits with NieUzupelniacZerami, otherwise DodajZera with width 3.
            if (ModulDokumenty.NieUzupelniacZerami)
                xDokument.Nr = Seria.KolejnyNumer.ToString();
            else
                xDokument.Nr = ModulDokumenty.DodajZera(Seria.KolejnyNumer, 3);
            // The layout follows the document's Typ, not the series' Typ: 0 and 2 are yearly, 1
            // adds the month, and other values leave NrPelny "". E.g. Typ 1, series "PUII",
            // KolejnyNumer 4, NieUzupelniacZerami set: "4/PUII/" + DodajZera(Msc, 2) + "/" + Rok,
            // and the counter then holds 5.
            switch (xDokument.Typ)
            {
                case 0:
                case 2: xDokument.NrPelny = xDokument.Nr + "/" + Seria.Seria + "/" + xDokument.Rok; break;
                case 1: xDokument.NrPelny = xDokument.Nr + "/" + Seria.Seria + "/" + ModulDokumenty.DodajZera(xDokument.Msc, 2) + "/" + xDokument.Rok; break;
            }
            Seria.KolejnyNumer++;
            Seria.Save();
            // The series was loaded through xDokument.Session, so this commit ends that session's
            // open transaction, not only the counter change; optimistic locking makes a competing
            // store of the same counter fail.
            Seria.Session.CommitTransaction();
        }
    }
}
