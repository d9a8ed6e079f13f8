/*
 * Defines a persisted numbering series for correction protocols with a name, a pattern with [rok]
 * and [nr] placeholders, a numbering type, a counter and a default flag. Static helpers load all
 * series into a combo box and find the default series. Another helper turns a document's series
 * into its next number by advancing the counter, and a fourth creates a first default series in
 * its own unit of work.
 */
#region 'UŻYWANE NAMESPACE'
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

using Allemex.Dodatki;
using Allemex.Baza;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

#endregion


namespace Allemex.Odpady
{
    [OptimisticLockingAttribute(true)]
    public class ProtokolSprzedazyBS_Korekta_Seria : DevExpress.Xpo.XPLiteObject
    {
        int fId;

        string fNazwa;
        string fSeria;
        TypNumeracji fTyp;

        int fKolejnyNumer;
        bool fDomyslna;

        #region 'KONSTRUKTORY'
        public ProtokolSprzedazyBS_Korekta_Seria(Session session) : base(session) { }

        public ProtokolSprzedazyBS_Korekta_Seria() : base() { }

        /// <summary>
        /// Runs for newly created series only and gives them a placeholder name.
        /// </summary>
        public override void AfterConstruction()
        {
            this.Nazwa = "Nowa seria korekt dla protokołów sprzedaży odpadów";
        }
        #endregion

        #region 'WŁAŚCICIWOŚCI'

        [KeyAttribute(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }

        [SizeAttribute(255)]
        public string Nazwa
        {
            get
            {
                return fNazwa;
            }
            set
            {
                SetPropertyValue<string>("Nazwa", ref fNazwa, value);
            }
        }

        [SizeAttribute(255)]
        public string Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue<string>("Seria", ref fSeria, value);
            }
        }


        public TypNumeracji Typ
        {
            get
            {
                return fTyp;
            }
            set
            {
                SetPropertyValue<TypNumeracji>("Typ", ref fTyp, value);
            }
        }


        public int KolejnyNumer
        {
            get
            {
                return fKolejnyNumer;
            }
            set
            {
                SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value);
            }
        }


        public bool Domyslna
        {
            get
            {
                return fDomyslna;
            }
            set
            {
                SetPropertyValue<bool>("Domyslna", ref fDomyslna, value);
            }
        }
        #endregion

        #region 'METODY'

        /// <summary>
        /// The combo box holds series objects directly, so this name is the text the user sees for
        /// each item.
        /// </summary>
        public override String ToString()
        {
            return this.Nazwa;
        }

        /// <summary>
        /// Loads every series visible to the session, with no filter or sort.
        /// </summary>
        public static XPCollection<ProtokolSprzedazyBS_Korekta_Seria> GenenerujListe(Session Sesja)
        {
            return new XPCollection<ProtokolSprzedazyBS_Korekta_Seria>(Sesja);
        }

        /// <summary>
        /// Wypełnia <b>listę wyboru</b> - dostarczonym listem serii dokumentów na osobnych liniach.
        /// </summary>
        /// <param name="Lista">Kontrolka liście danych, która ma zostać wypełniona danymi.</param>
        /// <param name="xModel">Wybrany element listy</param>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, ProtokolSprzedazyBS_Korekta_Seria xModel)
        {
            // Items are cleared and refilled inside BeginUpdate/EndUpdate; with a null xModel the
            // list is left empty and nothing is selected.
            Lista.Properties.Items.BeginUpdate();
            Lista.Properties.Items.Clear();

            if (xModel != null)
            {
                foreach (ProtokolSprzedazyBS_Korekta_Seria d in GenenerujListe(xModel.Session))
                {
                    Lista.Properties.Items.Add(d);
                }
                // Selects the loaded item whose Id equals xModel's, or null when none matches.
                Lista.EditValue = Lista.Properties.Items.Cast<ProtokolSprzedazyBS_Korekta_Seria>().FirstOrDefault(p => p != null && p.Id == xModel.Id);
            }
            Lista.Properties.Items.EndUpdate();
            Lista.Refresh();
        }

        /// <summary>
        /// Pobiera domyślną serię z bazy.
        /// </summary>
        /// <param name="sesja">Bieżąca sesja robocza</param>
        /// <returns>Domyślna seria</returns>
        public static ProtokolSprzedazyBS_Korekta_Seria PobierzDomyslna(Session sesja)
        {
            // Prefers a series flagged Domyslna; with none flagged, the null criteria return
            // whichever series the session finds first, and the result is null when no series
            // exists.
            ProtokolSprzedazyBS_Korekta_Seria domyslna = sesja.FindObject<ProtokolSprzedazyBS_Korekta_Seria>(new BinaryOperator("Domyslna", true));

            return domyslna != null ? domyslna : sesja.FindObject<ProtokolSprzedazyBS_Korekta_Seria>((CriteriaOperator)null);
        }

        /// <summary>
        /// Generuje automatycznie numer dokumentu na podstawie numeratora.
        /// </summary>
        /// <param name="xDokument"></param>
        public static void GenerujNumer(ProtokolSprzedazyBS_Korekta xDokument)
        {
            // The counter is incremented before formatting, so it always holds the last number
            // used. With pattern "ZTOUG/[rok]/[nr]" and counter 1, the counter becomes 2 and the
            // number gets the system clock's current year and 2. Typ is not consulted, and
            // xDokument.Seria must be set.
            xDokument.Seria.KolejnyNumer++;
            xDokument.Numer = xDokument.Seria.Seria.Replace("[rok]", DateTime.Now.Year.ToString()).Replace("[nr]", xDokument.Seria.KolejnyNumer.ToString());
        }

        /// <summary>
        /// Tworzy domyślne dane serii dokumentów, zapisuje je do bazy i zwalnia zasoby modelu.
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Uses a fresh unit of work with its own transaction, independent of any caller's
            // session, and commits it at once.
            UnitOfWork MazInit = new UnitOfWork();
            MazInit.BeginTransaction();

            ProtokolSprzedazyBS_Korekta_Seria ProtokolInit = new ProtokolSprzedazyBS_Korekta_Seria(MazInit);
            ProtokolInit.Domyslna = true;
            // Because GenerujNumer increments first, the first number drawn from this series
            // carries 2.
            ProtokolInit.KolejnyNumer = 1;
            ProtokolInit.Nazwa = "Domyślna seria zezwoleń na transport";
            ProtokolInit.Seria = "ZTOUG/[rok]/[nr]";
            ProtokolInit.Typ = TypNumeracji.Roczna;

            MazInit.CommitChanges();
            ProtokolInit = null;
            MazInit = null;
        }

        #endregion
    }
}
