using System;

using Allemex.Dodatki;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// Numbering series for notes; optimistic locking guards the next-number counter against
    /// concurrent saves.
    /// </summary>
    [OptimisticLocking(true)]
    public class NotaKsiegowa_SeriaNumeracji : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        private string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        private string fSeria;
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// Counter for the next number in this series.
        /// </summary>
        private int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue<int>("KolejnyNumer", ref fKolejnyNumer, value); }
        }

        private TypNumeracji fTypNumeracji;
        [DisplayName("Typ")]
        public TypNumeracji TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue<TypNumeracji>("TypNumeracji", ref fTypNumeracji, value); }
        }

        /// <summary>
        /// A series marked so cannot be deleted from the settings panel.
        /// </summary>
        private bool fModyfikacja;
        public bool Modyfikacja
        {
            get { return fModyfikacja; }
            set { SetPropertyValue<bool>("Modyfikacja", ref fModyfikacja, value); }
        }

        public NotaKsiegowa_SeriaNumeracji(Session session)
            : base(session)
        {
        }

        public NotaKsiegowa_SeriaNumeracji()
            : base()
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Combo boxes show the name, so a null Nazwa shows an empty entry.
        /// </summary>
        public override string ToString()
        {
            return this.Nazwa;
        }

        /// <summary>The stored series of the notes, read in Sesja.</summary>
        public static XPCollection<NotaKsiegowa_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            return new XPCollection<NotaKsiegowa_SeriaNumeracji>(Sesja);
        }

        // Metoda wyróżniająca na podanej liście wartość przekazana w parametrze xSeria
        public static void Wybierz(ComboBoxEdit Lista, NotaKsiegowa_SeriaNumeracji xSeria)
        {
            RepositoryItemComboBox tmpLista;

            tmpLista = (RepositoryItemComboBox)Lista.Properties;
            // Items are rebuilt on each call, so earlier entries do not pile up.
            tmpLista.Items.Clear();

            // Uses the default session, not the caller's, so the objects added may belong to
            // another session than xSeria.
            XPCollection<NotaKsiegowa_SeriaNumeracji> Dane = new XPCollection<NotaKsiegowa_SeriaNumeracji>();
            Dane.DisplayableProperties = "Nazwa";
            Dane.Sorting.Add(new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));
            foreach (NotaKsiegowa_SeriaNumeracji item in Dane)
            {
                tmpLista.Items.Add(item);

                // Matching by Id; when several items match, the last one is selected.
                if ((xSeria != null) && (item.Id == xSeria.Id)) Lista.SelectedIndex = tmpLista.Items.Count - 1;
            }

            // Falls back to the first series when xSeria is null or not found; an empty list
            // leaves no selection.
            if ((Lista.SelectedIndex == -1) && (tmpLista.Items.Count > 0))
            {
                Lista.SelectedIndex = 0;
            }
        }

        // Draws the next number of the note's series for its issue date (GeneratorNumeru, per the
        // series' numbering type); a Reczna series keeps the number typed in the window.
        public static void GenerujNumer(NotaKsiegowa xDokument)
        {
            if (xDokument.Seria.TypNumeracji == TypNumeracji.Reczna) return;
            GeneratorNumeru generator = new GeneratorNumeru();
            generator.PodajSesje(xDokument.Session);
            xDokument.Numer = generator.PobierzNumerYMD(xDokument.Seria.Seria, xDokument.DataWystawienia, xDokument.Seria.TypNumeracji, "Numer");
        }

        #region Domyślne dane

        // Metoda tworząca domyślne dane dla serii numeracji notatek księgowych dla bieżącego roku
        public static void UtworzDomyslne()
        {
            Session Sesja = XpoDefault.Session;
            if (new XPCollection<NotaKsiegowa_SeriaNumeracji>(Sesja).Count == 0)
                new NotaKsiegowa_SeriaNumeracji(Sesja) { Nazwa = "Noty księgowe " + DateTime.Today.Year, Seria = "NK", KolejnyNumer = 1, TypNumeracji = TypNumeracji.Roczna, Modyfikacja = true }.Save();
        }
        #endregion
    }
}
