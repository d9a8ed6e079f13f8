/*
 * Manages the numbering series for waste handover protocols. Each series has a name, a series
 * code, the next number to issue and a numbering type. GenerujListe and Wybierz load all series
 * sorted by name and fill a combo box with them, creating a default series when the table is
 * empty. GenerujNumer finds the series whose code equals the document's MiejsceInd1 and creates
 * one if none exists. It then stamps the document with the counter value, advances the counter and
 * saves both objects.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Класс счетчика для документов "Протокол передачи отходов"
    /// </summary>
    [OptimisticLocking(true)]
    public class DPO2_SeriaNumeracji : XPLiteObject
    {

        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }



        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }



        private string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }



        /// <summary>
        /// This holds the next number to hand out, not the last one used: GenerujNumer reads it
        /// first and increments it afterwards.
        /// </summary>
        private int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }



        /// <summary>
        /// GenerujNumer reads this value: Od_Zera keeps a document number that is already set,
        /// while any other type renumbers on every call.
        /// </summary>
        private TypNumeracji fTyp;
        public TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }





        public DPO2_SeriaNumeracji(Session session)
            : base(session)
        {

        }

        public DPO2_SeriaNumeracji()
            : base()
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The series code is what a ComboBoxEdit shows for each item, since the items are the
        /// objects themselves.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", this.Seria);
        }


        public static XPCollection<DPO2_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            XPCollection<DPO2_SeriaNumeracji> strumieniumeracji = null;
            strumieniumeracji = new XPCollection<DPO2_SeriaNumeracji>(Sesja);
            // A null criteria loads every series.
            strumieniumeracji.Criteria = null;
            strumieniumeracji.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));

            // When the table is empty, UtworzDomyslne writes through its own session, so Reload is
            // needed to make this collection pick up the new row.
            if (strumieniumeracji.Count == 0)
            {
                DPO2_SeriaNumeracji.UtworzDomyslne();
                strumieniumeracji.Reload();
            }
            return strumieniumeracji;

        }



        public static void Wybierz(ComboBoxEdit Lista, DPO2_SeriaNumeracji xSeria)
        {
            // The items are loaded only while the list is empty, so later calls just change the
            // selection.
            if (Lista.Properties.Items.Count == 0)
            {
                XPCollection<DPO2_SeriaNumeracji> strumieniumeracji = DPO2_SeriaNumeracji.GenerujListe(Modul.DBS);
                if (strumieniumeracji.Count == 0)
                {
                    DPO2_SeriaNumeracji.UtworzDomyslne();
                }

                Lista.Properties.Items.Clear();
                foreach (DPO2_SeriaNumeracji sn in strumieniumeracji)
                    Lista.Properties.Items.Add(sn);


            }

            // If the requested series is not among the items, the code falls back to the series
            // code saved in configuration under the key Paragony.ModulNazwa + ".Seria". If no item
            // matches that code either, the first item is selected.
            int idx = Lista.Properties.Items.IndexOf(xSeria);
            if (idx == -1)
            {
                string Seria = Config.OdczytajParametr("Aktualny", Paragony.ModulNazwa + ".Seria");
                xSeria = Lista.Properties.Items.Cast<DPO2_SeriaNumeracji>().ToList().FirstOrDefault(ser => ser.Seria == Seria);
                if (xSeria != null)
                    Lista.SelectedIndex = Lista.Properties.Items.IndexOf(xSeria);
                else
                    Lista.SelectedIndex = 0;
            }
            else
                Lista.SelectedIndex = idx;
        }



        /// <summary>
        /// This uses a fresh Session on Modul.data_layer, so the default series is saved
        /// independently of Modul.DBS. It is created only when no series exists at all.
        /// </summary>
        public static void UtworzDomyslne()
        {
            Session Sesja = new Session(Modul.data_layer);
            XPCollection<DPO2_SeriaNumeracji> strumieniumeracji = new XPCollection<DPO2_SeriaNumeracji>(Sesja);
            if (strumieniumeracji.Count == 0)
            {
                DPO2_SeriaNumeracji utwordpo2 = new DPO2_SeriaNumeracji(strumieniumeracji.Session);
                utwordpo2.Nazwa = "Основной";
                utwordpo2.Seria = "_";
                utwordpo2.KolejnyNumer = 1;
                utwordpo2.Typ = TypNumeracji.Rok;
                utwordpo2.Save();
            }
        }


        /// <summary>
        /// Example: a series with KolejnyNumer 5 gives the document Numer "5" and leaves the
        /// counter at 6. Under Od_Zera, a document that already has a number keeps it and the
        /// counter stays unchanged.
        /// </summary>
        public static void GenerujNumer(DPO2 xDokument)
        {
            if (xDokument == null) return;
            // The series is looked up by the document's MiejsceInd1, so each place code gets its
            // own counter.
            DPO2_SeriaNumeracji xSeria =Modul.DBS.FindObject<DPO2_SeriaNumeracji>(new BinaryOperator("Seria", xDokument.MiejsceInd1), true);
            if (xSeria == null)
            {
                // A series created here starts at 1 and is named after the place code. Typ is left
                // at the enum default, which decides the branch below, and the object is persisted
                // by the Save in that branch.
                xSeria = new DPO2_SeriaNumeracji(Modul.DBS);
                xSeria.Seria = xDokument.MiejsceInd1;
                xSeria.Nazwa = "Новый (" + xDokument.MiejsceInd1 + ")";
                xSeria.KolejnyNumer = 1;
            }
            if (xSeria.Typ == TypNumeracji.Od_Zera)
            {
                if (string.IsNullOrEmpty(xDokument.Numer))
                {
                    xDokument.Numer = xSeria.KolejnyNumer.ToString();
                    xSeria.KolejnyNumer = xSeria.KolejnyNumer + 1;
                    xSeria.Save();
                }
            }
            else
            {
                // This branch assigns a new number even when the document already has one.
                xDokument.Numer = xSeria.KolejnyNumer.ToString();
                xDokument.Save();
                xSeria.KolejnyNumer = xSeria.KolejnyNumer + 1;
                xSeria.Save();
            }
            xDokument.Save();
        }
    }
}
