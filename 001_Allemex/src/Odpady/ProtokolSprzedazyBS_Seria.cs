/*
 * Persistent numbering series for ProtokolSprzedazyBS documents, where each row holds a prefix
 * (Seria), the next counter value and a default flag. Static helpers load the series for a session
 * and store a default "PS" series when the table is empty. They also pick the series to show in a
 * ComboBoxEdit and look up the default one. GenerujNumer gives a document without a number the
 * text prefix/counter from its series, then advances that series' counter.
 */
using DevExpress.Xpo;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Security.AccessControl;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class ProtokolSprzedazyBS_Seria : XPLiteObject
    {
        int fId;
        string fNazwa;
        string fSeria;
        TypNumeracji fTyp;
        int fKolejnyNumer;
        bool fDomyslna;
        public ProtokolSprzedazyBS_Seria(Session session) : base(session) { }
        public ProtokolSprzedazyBS_Seria() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Nazwa is the text a ComboBoxEdit shows for each series item.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        #region metody UjednolicenieKodu

        public static XPCollection<ProtokolSprzedazyBS_Seria> GenenerujListe(Session Sesja)
        {
            // This collection only tests whether any rows exist; it was loaded before any default
            // series is stored.
            XPCollection<ProtokolSprzedazyBS_Seria> CDane = new XPCollection<ProtokolSprzedazyBS_Seria>(Sesja);
            if (CDane.Count == 0) { UtworzDomyslne(); }
            // A fresh collection is returned so that a series just committed by UtworzDomyslne is
            // read back from the database.
            return new XPCollection<ProtokolSprzedazyBS_Seria>(Sesja);
        }
        /// <summary>
        /// Does nothing on an empty list. Otherwise it selects the given series, or failing that
        /// the first item with Domyslna set, or failing that the first item.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, ProtokolSprzedazyBS_Seria xModel)
        {
            if (Lista.Properties.Items.Count > 0)
            {
                if (xModel != null)
                {
                    Lista.SelectedItem = Lista.Properties.Items.GetItem(xModel);
                }
                else
                {
                    foreach (ProtokolSprzedazyBS_Seria x in Lista.Properties.Items)
                    {
                        if (x.Domyslna == true) { Lista.SelectedItem = Lista.Properties.Items.GetItem(x); break; }
                    }
                    // Fallback for when no item in the list has Domyslna set.
                    if (Lista.SelectedItem == null) { Lista.SelectedItem = Lista.Properties.Items.GetItem(0); }
                }
            }
        }

        public static ProtokolSprzedazyBS_Seria PobierzDomyslna(Session sesja)
        {
            // If several series have Domyslna set, whichever the query returns first is used.
            ProtokolSprzedazyBS_Seria XModel = sesja.Query<ProtokolSprzedazyBS_Seria>().Where(p => p.Domyslna == true).FirstOrDefault();
            if (XModel == null)
            {
                XModel = sesja.Query<ProtokolSprzedazyBS_Seria>().FirstOrDefault();
                // The default is committed through a separate unit of work, so XModel stays null
                // on this call; later calls find the stored series.
                if (XModel == null) { UtworzDomyslne(); }
            }
            return XModel;
        }

        #endregion metody UjednolicenieKodu



        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<TypNumeracji>(nameof(Typ), ref fTyp, value); }
        }
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }
        }

        /// <summary>
        /// Returns without change when the document, its session or its series is missing, and
        /// keeps any number the document already has. For example, Seria "PS" with KolejnyNumer 1
        /// gives "PS/1" and leaves KolejnyNumer at 2.
        /// </summary>
        public static void GenerujNumer(ProtokolSprzedazyBS xDokument)
        {
            if (xDokument == null) { return; }
            if (xDokument.Sesja == null) { return; }
            if (xDokument.Seria == null) return;
            if (xDokument.Numer == null || xDokument.Numer == "")
            {
                xDokument.Numer = GenerujNumerDokumentu(xDokument.Numer, xDokument.Seria.KolejnyNumer, xDokument.Seria.Seria);
                // The counter is raised only after it is used, so KolejnyNumer holds the next
                // number to hand out.
                xDokument.Seria.KolejnyNumer++;
            }

        }

        /// <summary>
        /// Stores the default series "PS" (numbers from 1) through a unit of work of its own, so
        /// every session sees it after the call.
        /// </summary>
        public static void UtworzDomyslne()
        {
            UnitOfWork UoW = Dodatki.Stale.UstalSesje();
            // Save only registers the object in UoW, and nothing reaches the database until
            // CommitChanges.
            new ProtokolSprzedazyBS_Seria(UoW) { Nazwa = "Domyślna", Seria = "PS", KolejnyNumer = 1, Typ = (TypNumeracji)Domyslne.Numerator_Typ, Domyslna = true }.Save();
            UoW.CommitChanges();
        }
    
        /// <summary>
        /// Joins the prefix and counter with a slash, e.g. ("PS", 12) gives "PS/12".
        /// </summary>
        private static string GenerujNumerDokumentu(string numer, int kolejnyNumer, string seria)
        {
            return seria + "/" + kolejnyNumer;
        }
    }

}
