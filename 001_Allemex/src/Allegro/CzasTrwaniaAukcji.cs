/*
 * Stores auction duration choices as XPO rows, each pairing a display name with a day count used
 * as its identifier. UtworzDomyslne seeds eight rows into the shared current session when none
 * exist, and GenerujListe loads every row. Wybierz selects the combo box item whose identifier
 * matches, and ToString supplies the combo's display text.
 */
using DevExpress.Xpo;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Allegro
{
    public class CzasTrwaniaAukcji : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// Key(true) makes XPO generate the Id on insert, so callers never set it.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private int fIdentyfikator;
        public int Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue<int>("Identyfikator", ref fIdentyfikator, value); }
        }

        public CzasTrwaniaAukcji(Session session) : base(session) { }
        public CzasTrwaniaAukcji() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public static XPCollection<CzasTrwaniaAukcji> GenerujListe(Session Sesja)
        {
            return new XPCollection<CzasTrwaniaAukcji>(Sesja);
        }

        public static void UtworzDomyslne()
        {
            var Sesja = SesjaDanych.Aktualna;
            var Elementy = GenerujListe(Sesja);

            // Seeding runs only on an empty table, so repeated calls add no duplicates, and a
            // single existing row blocks all eight defaults.
            if (Elementy.Count == 0)
            {
                string[] Nazwy = { "3 dni", "5 dni", "7 dni", "10 dni", "14 dni", "30 dni", "60 dni", "90 dni" };
                // This array runs parallel to Nazwy: index i pairs a name with its day count, so
                // i=3 gives "10 dni" with 10.
                int[] Identyfikatory = { 3, 5, 7, 10, 14, 30, 60, 90 };

                for (int i = 0; i < Nazwy.Length; i++)
                {
                    CzasTrwaniaAukcji xModel = new CzasTrwaniaAukcji(Sesja);
                    xModel.Nazwa = Nazwy[i];
                    xModel.Identyfikator = Identyfikatory[i];
                    xModel.Save();
                }
            }
        }

        public static void Wybierz(ComboBoxEdit Lista, int Identyfikator)
        {
            // Every item in the list must be a CzasTrwaniaAukcji or the foreach cast throws. With
            // no match the selection is left as it was.
            foreach (CzasTrwaniaAukcji xModel in Lista.Properties.Items)
            {
                if (xModel.Identyfikator == Identyfikator)
                {
                    Lista.SelectedItem = xModel;
                    return;
                }
            }
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
