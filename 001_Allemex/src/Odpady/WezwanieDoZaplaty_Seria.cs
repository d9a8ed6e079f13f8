/*
 * Stores named numbering series for demand-for-payment letters and finds or creates a default one.
 * The letter window lists the series from GenerujListe, shows each one by its Nazwa, and picks
 * PobierzDomyslna when the letter has no series.
 */
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System;
using System.Linq;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class WezwanieDoZaplaty_Seria : XPLiteObject
    {
        private int fId;
        private string fNazwa;
        private string fSeria;

        public WezwanieDoZaplaty_Seria(Session session) : base(session) { }

        public WezwanieDoZaplaty_Seria() { }

        public override void AfterConstruction() { }

        /// <summary>
        /// Combo boxes show each series by this name.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<WezwanieDoZaplaty_Seria> GenerujListe(Session Sesja)
        {
            // Returns only the series that BAZA's criteria allow for this document type.
            return new XPCollection<WezwanieDoZaplaty_Seria>(Sesja, BAZA.KryteriaDlaSeriiDokumentow(TypDokumentu.Odpady_WezwanieDoZaplaty));
        }

        /// <summary>
        /// With a series, shows its name. With null, it creates and commits a series named
        /// DEFAULT-DEFAULT with code DEFAULT, which is the pair PobierzDomyslna looks for, and
        /// shows that.
        /// </summary>
        public static void Wybierz(ComboBoxEdit lista, WezwanieDoZaplaty_Seria Seria)
        {
            if (Seria != null)
            {
                lista.Text = Seria.ToString();
            }
            else
            {
                Seria = new WezwanieDoZaplaty_Seria();
                Seria.Nazwa = "DEFAULT-DEFAULT";
                Seria.Seria = "DEFAULT";
                Seria.Save();
                (Seria.Session as UnitOfWork)?.CommitChanges();
                lista.Text = Seria.ToString();
            }
        }

        public static void UtworzDomyslne()
        {
            // Compares trimmed, upper-cased values, so differences of case or spaces do not create
            // a second copy. The series made here is called Domyślna, not the DEFAULT-DEFAULT pair
            // that PobierzDomyslna returns.
            if (BAZA.Sesja.Query<WezwanieDoZaplaty_Seria>().Where(p => p.Nazwa.Trim().ToUpper() == "DOMYŚLNA" && p.Seria.Trim().ToUpper() == "DOMYŚLNA").Count() == 0)
            {
                var Seria = new WezwanieDoZaplaty_Seria();
                Seria.Nazwa = "Domyślna";
                Seria.Seria = "Domyślna";
                Seria.Save();
                (Seria.Session as UnitOfWork)?.CommitChanges();
            }
        }

        public static WezwanieDoZaplaty_Seria PobierzDomyslna(Session Sesja)
        {
            // Null when no series has exactly these two values.
            return new XPCollection<WezwanieDoZaplaty_Seria>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("Nazwa = ? AND Seria = ?", "DEFAULT-DEFAULT", "DEFAULT")).FirstOrDefault();
        }

        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue("Id", ref fId, value);
        }

        [Size(255)]
        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue("Nazwa", ref fNazwa, value);
        }

        [Size(255)]
        public string Seria
        {
            get => fSeria;
            set => SetPropertyValue("Seria", ref fSeria, value);
        }
    }
}
