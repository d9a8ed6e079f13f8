/*
 * Persists numbering series for part issue documents in table dokumenty_WZCzesci_ustawienia. Each
 * series has a display name, a series code, a next number and a default flag. GenerujListe builds
 * the list shown to the user from a session passed in. Wybierz then selects an entry of a
 * ComboBoxEdit by Id. PobierzDomyslna returns the default series' Id, and UtworzDomyslne seeds one
 * default series in its own unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraEditors;

namespace Allemex.DemontazPojazdow
{
    [Persistent("dokumenty_WZCzesci_ustawienia")]
    [OptimisticLocking(true)]
    public class xWZCzesci_SeriaDokumentow : XPLiteObject
    {
        public xWZCzesci_SeriaDokumentow(DevExpress.Xpo.Session session) : base(session) { }
        public xWZCzesci_SeriaDokumentow() { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Used as the item text in combo boxes; it returns null for an entry whose Nazwa was never
        /// set, such as the extra default entry built by GenerujListe.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// Matches by Id rather than by reference, so items from another session still match. First
        /// throws InvalidOperationException when no item has that Id, and a null Seria throws
        /// NullReferenceException.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, xWZCzesci_SeriaDokumentow Seria)
        {
            Lista.SelectedItem = Lista.Properties.Items.Cast<xWZCzesci_SeriaDokumentow>().First(p => p.Id == Seria.Id);
        }

        /// <summary>
        /// Same lookup by raw Id. Passing the 0 that PobierzDomyslna returns when no default exists
        /// makes First throw unless some item has Id 0.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Seria)
        {
            Lista.SelectedItem = Lista.Properties.Items.Cast<xWZCzesci_SeriaDokumentow>().First(p => p.Id == Seria);
        }

        /// <summary>
        /// Creates new objects in Sesja that copy every stored series. If a default was found, it
        /// appends one more entry carrying only Id and Domyslna.
        /// </summary>
        public static XPCollection<xWZCzesci_SeriaDokumentow> GenerujListe(Session Sesja)
        {
            var s = new XPCollection<xWZCzesci_SeriaDokumentow>(Sesja);
            List<xWZCzesci_SeriaDokumentow> Lista = new List<xWZCzesci_SeriaDokumentow>();
            // Id 0 stands for no default found, and with several defaults the last one read wins.
            // For series with Ids 1 and 2, where 2 is the default, the result holds copies 1 and 2
            // plus a nameless entry with Id 2.
            int Znaleziono = 0;
            foreach (xWZCzesci_SeriaDokumentow Seria in s)
            {
                xWZCzesci_SeriaDokumentow TempSeria = new xWZCzesci_SeriaDokumentow(Sesja);
                TempSeria.Nazwa = Seria.Nazwa;
                TempSeria.KolejnyNumer = Seria.KolejnyNumer;
                TempSeria.Seria = Seria.Seria;
                TempSeria.Domyslna = Seria.Domyslna;
                TempSeria.Id = Seria.Id;
                Lista.Add(TempSeria);
                if (Seria.Domyslna == true)
                    Znaleziono = Seria.Id;
            }
            if (Znaleziono != 0)
            {
                xWZCzesci_SeriaDokumentow TempSeria = new xWZCzesci_SeriaDokumentow(Sesja);
                TempSeria.Domyslna = true;
                TempSeria.Id = Znaleziono;
                Lista.Add(TempSeria);
            }
            // Wraps the in-memory list in a collection instead of querying the table again.
            return new XPCollection<xWZCzesci_SeriaDokumentow>(Sesja, Lista);
        }

        public static int PobierzDomyslna(Session Sesja)
        {
            // The Domyslna = true filter runs in the query; if several rows match, which one First
            // returns depends on the collection's order.
            var Wybrana = new XPCollection<xWZCzesci_SeriaDokumentow>(Sesja, new DevExpress.Data.Filtering.BinaryOperator("Domyslna", true));
            if (Wybrana.Count > 0)
                return Wybrana.First().Id;
            return 0;
        }

        public static void UtworzDomyslne()
        {
            // Opens a new UnitOfWork on XPO's default data layer, so it commits apart from any
            // caller session; disposing it discards anything not committed.
            using (UnitOfWork Sesja = new UnitOfWork())
            {
                xWZCzesci_SeriaDokumentow Seria = new xWZCzesci_SeriaDokumentow(Sesja);
                Seria.Nazwa = "Domyślny";
                Seria.Seria = "WW";
                // Numbering for the seeded series starts at 1.
                Seria.KolejnyNumer = 1;
                Seria.Domyslna = true;
                Sesja.CommitChanges();
            }
        }
        #region Pola
        int fId;
        string fNazwa;
        int fKolejnyNumer;
        string fSeria;
        bool fDomyslna;
        #endregion
        #region Operator Key
        [DevExpress.Xpo.Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        #endregion
        #region Operator Persistent
        [DevExpress.Xpo.Size(255)]
        [DevExpress.Xpo.Persistent("opis")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        [DevExpress.Xpo.Persistent("kolejny_numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        #endregion
        #region Operator jako zwykłe pole
        [DevExpress.Xpo.Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue("Domyslna", ref fDomyslna, value); }
        }
        #endregion
    }
}
