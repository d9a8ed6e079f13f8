/*
 * Stores numbering series for EDPO_DPR documents as XPO objects and hands out document numbers
 * from them. UtworzDomyslne makes sure a series named EDPO_DPR exists, starting at 1 with the
 * yearly type. It also deletes every EDPO_DPR_OS series and clears the EDPO_DPR rows that point to
 * those series. GenerujNumer then finds the series whose Seria is EDPO_DPR, gives its counter to
 * the document, increments the counter and commits both in the document's session, so
 * UtworzDomyslne must have run first. GenerujListe fills combo boxes with series, and Wybierz
 * selects an entry in them, matching by Id.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;

namespace Allemex.Odpady  
{
    [OptimisticLocking(true)]
    public class EDPO_DPR_SeriaNumeracji : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        /// <summary>
        /// Holds the next number to issue, not the last one used; GenerujNumer reads it and then
        /// increments it.
        /// </summary>
        int fKolejnyNumer;
        [DevExpress.Xpo.DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }
        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
        string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }
        Dodatki.TypNumeracji fTyp;
        public Dodatki.TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<Dodatki.TypNumeracji>("Typ", ref fTyp, value); }
        }

        public EDPO_DPR_SeriaNumeracji(Session session)
            : base(session)
        {
            // This constructor is used when an object is loaded from a persistent storage.
            // Do not place any code here.
        }
        public EDPO_DPR_SeriaNumeracji()
            : base()
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #region Własne
        /// <summary>
        /// Used as the display text in lists; the default series shows as "EDPO_DPR - EDPO_DPR".
        /// </summary>
        public override string ToString()
        {
            return Nazwa + " - " + Seria;
        }

        /// <summary>
        /// Loads every series, without a filter, in the caller's session.
        /// </summary>
        public static XPCollection<EDPO_DPR_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            return new XPCollection<EDPO_DPR_SeriaNumeracji>(Sesja);
        }
        /// <summary>
        /// Compares by Id rather than by reference, so an object loaded in another session still
        /// matches. Every item in the list must be an EDPO_DPR_SeriaNumeracji or the cast throws. A
        /// null series clears the selection, and an unmatched one leaves it as it was.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, EDPO_DPR_SeriaNumeracji Seria)
        {
            if (Seria != null)
            {
                for (int i = 0; i <= Lista.Properties.Items.Count - 1; i++)
                {
                    EDPO_DPR_SeriaNumeracji xPom = (EDPO_DPR_SeriaNumeracji)(Lista.Properties.Items[i]);
                    if (xPom.Id == Seria.Id)
                    {
                        Lista.SelectedIndex = i;
                        break;
                    }
                }
            }
            else
            {
                Lista.SelectedIndex = -1;
            }
        }

        public static void UtworzDomyslne()
        {
            // A separate unit of work on the default data layer, independent of any session the
            // caller holds.
            Session Sesja = new UnitOfWork();
            XPCollection<EDPO_DPR_SeriaNumeracji> Seria = new XPCollection<EDPO_DPR_SeriaNumeracji>(Sesja, CriteriaOperator.Parse("Nazwa = 'EDPO_DPR'"));
            // The series is created only when none exists, so repeated calls do not add
            // duplicates.
            if (Seria.Count() == 0)
            {
                EDPO_DPR_SeriaNumeracji xSeria = new EDPO_DPR_SeriaNumeracji(Sesja);
                xSeria.Nazwa = "EDPO_DPR";   
                xSeria.Seria = "EDPO_DPR";   
                xSeria.KolejnyNumer = 1;
                xSeria.Typ = Dodatki.TypNumeracji.Roczna;
                xSeria.Save();
                Sesja.CommitTransaction();
            }
            #region Kasujemy odpady sortowane
            XPCollection<EDPO_DPR_SeriaNumeracji> SeriaOS = new XPCollection<EDPO_DPR_SeriaNumeracji>(Sesja, CriteriaOperator.Parse("Nazwa = 'EDPO_DPR_OS'"));
            // Takes a snapshot so that deleting objects does not change the sequence being
            // iterated.
            var ListaOS = SeriaOS.ToList();
            foreach (EDPO_DPR_SeriaNumeracji xSeria in ListaOS)
                xSeria.Delete();
            // Each deleted series keeps its Id, which the raw SQL uses to set Seria to NULL on
            // EDPO_DPR rows still pointing at it.
            foreach (EDPO_DPR_SeriaNumeracji xSeria in ListaOS)
                Sesja.ExecuteNonQuery("Update EDPO_DPR SET Seria = NULL WHERE Seria = @p0", new[] { "p0" }, new object[] { xSeria.Id });
            Sesja.CommitTransaction();
            #endregion
        }

        public static void GenerujNumer(EDPO_DPR xDokument)
        {
            Session Sesja = xDokument.Session;
            // The series is matched on Seria, not Nazwa. If no such row exists, xSeria is null and
            // the next line throws.
            EDPO_DPR_SeriaNumeracji xSeria = Sesja.FindObject<EDPO_DPR_SeriaNumeracji>(CriteriaOperator.Parse("Seria = 'EDPO_DPR'"));
            // Postfix increment: with a counter of 5, the document gets Nr "5" and the counter
            // becomes 6. Nothing here resets the counter by year.
            xDokument.Nr = (xSeria.KolejnyNumer++).ToString();
            xDokument.DataRejestracji = DateTime.Now;
            xSeria.Save();
            xDokument.Seria = xSeria;
            // Commits the document's own session, so the new number and the incremented counter
            // are saved together in one transaction.
            Sesja.CommitTransaction();
        }
        #endregion
    }
}
