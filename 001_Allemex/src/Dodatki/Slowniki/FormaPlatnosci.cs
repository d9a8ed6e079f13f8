using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Specyfikacja MOŻLIWYCH w programie form płatności. O nich samych mamy więcej informacji - co to
    /// za forma płatności, czy czeka na zaksięgowanie, ile ma dni na rozliczenie itp.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("formy_platnosci")]
    public class FormaPlatnosci : XPLiteObject
    {
        /// <summary>
        /// Parameterless constructor: the object uses XPO's default session.
        /// </summary>
        public FormaPlatnosci()
            : base()
        {
        }

        public FormaPlatnosci(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// No extra defaults are set here, so a new method starts with LiczbaDni 0, Domyslna false
        /// and null strings.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return Nazwa;
        }

        int id;
        /// <summary>
        /// Key(true) lets XPO generate the id on save, so a new, unsaved method has Id 0.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue<int>(nameof(Id), ref id, value); }
        }
        /// <summary>
        /// Zwraca ID formy płatności oznaczonej jako domyślna
        /// </summary>
        public static string PobierzDomyslna()
        {
            // This overload ignores any stored data and always returns null.
            return null;
        }
        /// <summary>
        /// Zwraca formę płatności oznaczoną jako domyślna
        /// </summary>
        public static FormaPlatnosci PobierzDomyslna(Session sesja)
        {
            // Reads only rows whose Domyslna is true. If several match, the first one enumerated
            // is returned, and no sort order is set.
            var Formy = new XPCollection<FormaPlatnosci>(sesja,new DevExpress.Data.Filtering.BinaryOperator("Domyslna", true));
            foreach (FormaPlatnosci Forma in Formy)
                return Forma;
            // Reached only when no row is marked as default. Callers must catch this or first
            // ensure a default exists, for example through UtworzDomyslne.
            throw new Exception("Nie zdefiniowano domyślnej formy płatności!");
        }

        string nazwa;
        [Persistent("nazwa")]
        [Size(255)]
        public string Nazwa
        {
            get { return nazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref nazwa, value); }
        }


        TypPlatnosci fTypPlatnosci;
        [Persistent("typ_platnosci")]
        public TypPlatnosci TypPlatnosci
        {
            get { return fTypPlatnosci; }
            set { SetPropertyValue<TypPlatnosci>(nameof(TypPlatnosci), ref fTypPlatnosci, value); }
        }

        int liczba_dni;
        [Persistent("liczba_dni")]
        public int LiczbaDni
        {
            get { return liczba_dni; }
            set { SetPropertyValue<int>(nameof(LiczbaDni), ref liczba_dni, value); }
        }

        string fOpis;
        [Size(255)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        }

        bool fDomyslna;
        /// <summary>
        /// Forma domyślnia - wykorzystywana zawsze wtedy, kiedy nie odnaleziono sugerowanej formy przez użytkownika
        /// </summary>
        public bool Domyslna
        {
            get { return fDomyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref fDomyslna, value); }
        }

        /// <summary>
        /// Generuje listę form płatności
        /// </summary>
        public static XPCollection<FormaPlatnosci> GenerujListe(Session Sesja)
        {
            // Sorted by Nazwa ascending, so lists built from it show methods alphabetically, not
            // by id.
            var Kolekcja = new XPCollection<FormaPlatnosci>(Sesja);
            Kolekcja.Sorting.Add(new SortProperty("Nazwa", SortingDirection.Ascending));
            return Kolekcja;
        }

        string fIdentyfikator;
        [Size(255)]
        public string Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue<string>(nameof(Identyfikator), ref fIdentyfikator, value); }
        }

        /// <summary>
        /// Wybiera we wskazanej liście formę płatności zdefiniowaną w systemie na podstawie jej ciągu znaków,
        /// i jeżeli jej nie znajdzie, wybierza domyślną.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, string Forma)
        {
            // Sprawdzam najpierw czy istnieje lista
            if(Lista!=null && Lista.Properties!=null && Lista.Properties.Items.Count>0)
            {
                // Jezeli przekaze ciag znakow, ktory mieści się w liscie,
                // to ustawiam go na nim
                foreach (FormaPlatnosci i in Lista.Properties.Items)
                {
                    // Matching is on the Id text, not on Nazwa, and ignores case. Forma must not
                    // be null, because ToLower is called on it.
                    if (i.Id.ToString().ToLower() == Forma.ToLower())
                    {
                        // EditValue holds the Id as a string, not the object. Readers of the combo
                        // must parse it back.
                        Lista.EditValue = i.Id.ToString();
                        return;
                    }
                }
                // Jezeli nie odnajde go w liscie, wyszukam forme domyslna,
                // i ustawie ja na pozycji zdefiniowanej w polu wprowadzania
                // danych.
                foreach (FormaPlatnosci i in Lista.Properties.Items)
                {
                    if (i.Domyslna)
                    {
                        Lista.EditValue = i.Id.ToString();
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Same selection order as the string overload: a direct id match first, then a match on
        /// the payment type, then the default.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, TypPlatnosci Typ)
        {
            // Najpierw sprawdzam czy wybrany typ istnieje
            if (Typ == null)
            {
                // A null type is reported to the user and leaves the current selection unchanged.
                System.Windows.Forms.MessageBox.Show("Nie można wybrać formy płatności - typ został nieprawidłowo wskazany.");
                return;
            }
            if(Lista!=null && Lista.Properties!=null && Lista.Properties.Items.Count>0)
            {
                // An empty Guid means no type was chosen, so the current selection is kept.
                if(Typ.Id == Guid.Empty)
                {
                    return;
                }
                // Jezeli przekaze ciag znakow, ktory mieści się w liscie,
                // to ustawiam go na nim
                foreach (FormaPlatnosci i in Lista.Properties.Items)
                {
                    if (i.Id.ToString().ToLower() == Typ.Id.ToString().ToLower())
                    {
                        Lista.EditValue = i.Id.ToString();
                        return;
                    }
                }
                // Teraz sparwdzam czy czasami nie dostałem formy płatności,
                // a nie Typu!
                foreach (FormaPlatnosci i in Lista.Properties.Items)
                {
                    // Falls back to the first method whose payment type matches, so with several
                    // methods of one type, item order decides.
                    if (i.TypPlatnosci.Id == Typ.Id)
                    {
                        Lista.EditValue = i.Id.ToString();
                        return;
                    }
                }

                // Jezeli nie odnajde go w liscie, wyszukam forme domyslna,
                // i ustawie ja na pozycji zdefiniowanej w polu wprowadzania
                // danych.
                foreach (FormaPlatnosci i in Lista.Properties.Items)
                {
                    if (i.Domyslna)
                    {
                        Lista.EditValue = i.Id.ToString();
                        return;
                    }
                }
            }
        }

        public static void Wybierz(ComboBoxEdit lista, FormaPlatnosci forma)
        {
            // Selects only when this exact object is already among the items. Otherwise the
            // selection is left as it was.
            if(lista.Properties.Items.Contains(forma))
                lista.EditValue = forma.Id.ToString();
        }

        /// <summary>
        /// Tworzy domyślne formy płatności jeżeli takowe nie istnieją
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Dla uruchomienia, zaczne od formy przelew, zakladamy, ze kazdy bedzie
            // generowal faktury i przyjmowac do nich przelewy.
            using (Session Sesja = new Session())
            {
                // Najpierw sprawdzam czy forma placnosci ogolnie istnieją,
                // i czy jakaś non-stop nie spelania warunku uznawania go za forme domyślną
                var Formy = new XPCollection<FormaPlatnosci>(Sesja);
                // An empty table gets the full default dictionary. The identifier chooses which
                // set of defaults is created.
                if (Formy == null || Formy.Count == 0)
                {
                    SlownikDomyslnychFormRozliczeniowych Domyslne = new SlownikDomyslnychFormRozliczeniowych();
                    Domyslne.IdentyfikatorWWW = Identyfikatory.Products.ToString();
                    Domyslne.UtworzDomyslne(Sesja);
                }
                else
                {
                    // If any method is already marked as default, nothing is changed.
                    for (int i = 0; i < Formy.Count; i++)
                        if (Formy[i].Domyslna)
                            return;

                    // No default exists, so the first loaded row is marked. This lets
                    // PobierzDomyslna(Session) find one later instead of throwing.
                    Formy[0].Domyslna = true;
                    Sesja.Save(Formy[0]);
                    Sesja.CommitTransaction();
                    return;
                }
            }
        }
    }
}
