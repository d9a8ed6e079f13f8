using DevExpress.Xpo;
using Allemex.Dodatki;
using System;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// Seria numeracji pozycji załącznika 7
    /// </summary>
    [OptimisticLocking(true)]
    public class Zalacznik7_Seria : XPLiteObject
    {
        public Zalacznik7_Seria(Session session) : base(session) { }
        public Zalacznik7_Seria() { }
            
        public override void AfterConstruction()
        {
        }

        string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        string fSeria;
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        int fKolejnyNumer;
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        /// <summary>
        /// Pobiera listę zdefiniowanych serii w bazie danych
        /// </summary>
        /// <returns>Lista serii w bazie danych</returns>
        public static DevExpress.Xpo.XPCollection<Zalacznik7_Seria> GenerujListe()
        {
            XPCollection<Zalacznik7_Seria> xCollection = new XPCollection<Zalacznik7_Seria>(Session.DefaultSession);
            // The list is bound to Session.DefaultSession. Removing an item from it also deletes
            // that series from the database.
            xCollection.DeleteObjectOnRemove = true;

            return xCollection;
        }

        public override string ToString()
        {
            // Example: "Domyślna seria (OID/ZAL7) [1]".
            return string.Format("{0} ({1}) [{2}]", Nazwa, Seria, KolejnyNumer);
        }

        Allemex.Dodatki.TypNumeracji fTyp;
        public Allemex.Dodatki.TypNumeracji Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        /// <summary>
        /// Generuje numer na dokumencie Załącznik 7 przesyłanym pozostałym blokom na podstawie informacji dostarczonej z lokalizacji użycia.
        /// </summary>
        /// <param name="xDokument">Dokumnet Załącznik 7 do wygenerowania</param>
        public static void GenerujNumer(Zalacznik7 xDokument)
        {
            // Filtrowanie odpowiedniej serii do podanego dokumentu
            string Filtr = "Typ = " + (int)TypNumeracji.Zalacznik7;

            // Inicjalizacja listy
            DevExpress.Xpo.XPCollection<Zalacznik7_Seria> pListaSerii = new DevExpress.Xpo.XPCollection<Zalacznik7_Seria>(Session.DefaultSession, DevExpress.Data.Filtering.CriteriaOperator.Parse(Filtr));
            Zalacznik7_Seria xSeria;

            // Jeżeli nie znaleziono serii, należy wygenerować domyślną serię
            if (!pListaSerii.Any())
            {
                // After a default series is saved, the retry finds it, and the return stops this
                // call from numbering the document a second time.
                UtworzDomyslne();
                GenerujNumer(xDokument);

                return;
            }
            else
            {
                xSeria = pListaSerii.FirstOrDefault();

                // Dodatkowe sprawdzenie, czy rzeczywiście wyszukany obiekt ma typ zgodny z pierwotnym założeniem
                if (xSeria.Typ != TypNumeracji.Zalacznik7)
                {
                    UtworzDomyslne();
                    GenerujNumer(xDokument);
                }
            }

            // Wprowadzanie numeru do dokumentu
            xDokument.Nazwa = xSeria.Nazwa;
            // Example: Seria "OID/ZAL7" and KolejnyNumer 7 give "OID/ZAL7/0007\" followed by the
            // current year. Numbers above 9999 keep all their digits.
            xDokument.Numer = xSeria.Seria + "/" + string.Format("{0:0000}", xSeria.KolejnyNumer) + "\\" + System.DateTime.Now.Year.ToString();

            // Wpisywanie do serii nowego numeru
            xSeria.KolejnyNumer++;
            xSeria.Session.Save(xSeria);
        }

        /// <summary>
        /// Uzupełnia domyślne wartości dla serii numeru załącznika 7.
        /// </summary>
        public static void UtworzDomyslne()
        {
            // The parameterless constructor ties the object to Session.DefaultSession, the same
            // session GenerujNumer queries, so the retry can see it.
            Zalacznik7_Seria xSeria = new Zalacznik7_Seria();

            xSeria.Typ = TypNumeracji.Zalacznik7;
            xSeria.Nazwa = "Domyślna seria";
            xSeria.Seria = "OID/ZAL7";
            xSeria.KolejnyNumer = 1;

            Session.DefaultSession.Save(xSeria);
        }

        /// <summary>
        /// Identyfikator serii
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        private int fId;
    }
}
