/*
 * Stores named numbering series for waste-processing documents as XPO objects, each with a series
 * string, a numbering type, a next-number counter, a default flag and the document type it serves.
 * The static helpers load series sorted by name into a standalone collection, optionally filtered
 * by document type, and select one in a DevExpress combo box by matching Id. Number generation and
 * creation of default series are forwarded to SeriaNumeracji, so this class holds no numbering
 * logic of its own.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Dodatki;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Optimistic locking makes a concurrent save of the same series fail rather than silently
    /// overwrite the other change.
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzetwarzanieOdpadow_SeriaNumeracji : XPLiteObject
    { 
        public PrzetwarzanieOdpadow_SeriaNumeracji(Session session) : base(session) { }

        public PrzetwarzanieOdpadow_SeriaNumeracji() : base(Session.DefaultSession) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private int id;
        [Key(true)]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue<int>(nameof(Id), ref id, value); }
        }

        private string nazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return nazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref nazwa, value); }
        }

        private string seria;
        [Size(255)]
        public string Seria
        {
            get { return seria; }
            set { SetPropertyValue<string>(nameof(Seria), ref seria, value); }
        }

        private TypNumeracji typNumeracji;
        [DisplayName("Typ")]
        public TypNumeracji TypNumeracji
        {
            get { return typNumeracji; }
            set { SetPropertyValue<TypNumeracji>(nameof(TypNumeracji), ref typNumeracji, value); }
        }

        private int kolejnyNumer;
        /// <summary>
        /// No method in this class reads or advances the counter; GenerujNumer passes the document
        /// on without touching it.
        /// </summary>
        public int KolejnyNumer
        {
            get { return kolejnyNumer; }
            set { SetPropertyValue<int>(nameof(KolejnyNumer), ref kolejnyNumer, value); }
        }

        private bool domyslna;
        public bool Domyslna
        {
            get { return domyslna; }
            set { SetPropertyValue<bool>(nameof(Domyslna), ref domyslna, value); }
        }

        private TypDokumentu typDokumentu;
        [DisplayName("Typ dokumentu")]
        public TypDokumentu TypDokumentu
        {
            get { return typDokumentu; }
            set { SetPropertyValue<TypDokumentu>(nameof(TypDokumentu), ref typDokumentu, value); }
        }

        #region "METODY..."
        /// <summary>
        /// Combo boxes filled with these objects display this text, so a series with a null Nazwa
        /// appears blank.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }

        #region "Generuj liste serii numeracji"
        /// <summary>
        /// Wczytuje pelna liste serii numeracji.
        /// </summary>
        /// <param name="Sesja">Biezaca sesja Xpo</param>
        /// <returns>Zwraca wypelniona kolekcje</returns>
        public static XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji> GenenerujListe(Session Sesja)
        {
            // Passing false disables loading, so this collection holds only the objects added
            // below and can be edited without querying the database again.
            XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji> Lista = new XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji>(
                Sesja, false);

            // A null criteria loads every series, ordered by Nazwa, when enumerated.
            XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji> ListaBez = new XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji>(
                Sesja, null,
                    new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending)
                );

            foreach (var Pozycja in ListaBez)
            {
                Lista.Add(Pozycja);
            }

            return Lista;
        }
        #endregion

        #region "Generuj liste serii numeracji dla typu dokumentu"
        /// <summary>
        /// Wczytuje liste serii numeracji dla wskazanego typu dokumentu.
        /// </summary>
        /// <param name="Sesja">Biezaca sesja Xpo</param>
        /// <param name="TypDokumentu">Typ dokumentu</param>
        /// <returns>Zwraca wypelniona kolekcje</returns>
        public static XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji> GenenerujListe(Session Sesja, TypDokumentu TypDokumentu)
        {
            // All series are loaded first and filtered in memory below, so the cost grows with the
            // whole table, not with the matching rows.
            XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji> Lista = new XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji>(
                Sesja, false);

            XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji> ListaBez = new XPCollection<PrzetwarzanieOdpadow_SeriaNumeracji>(
                Sesja, null,
                    new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending)
                );

            foreach (var Pozycja in ListaBez)
            {
                // Enum comparison; series of any other document type are skipped. If none match,
                // an empty collection is returned.
                if (Pozycja.TypDokumentu == TypDokumentu)
                    Lista.Add(Pozycja);
            }

            return Lista;
        }
        #endregion

        #region "Wybierz definicje numeracji"
        public static void Wybierz(ComboBoxEdit Lista, PrzetwarzanieOdpadow_SeriaNumeracji xModel)
        {
            // Matches by Id, not by reference, so a series loaded in another session still selects
            // the right item. If xModel is null or no Id matches, FirstOrDefault yields null and
            // the selection is cleared.
            Lista.SelectedItem = Lista.Properties.Items
                .OfType<PrzetwarzanieOdpadow_SeriaNumeracji>()
                .FirstOrDefault(p => xModel != null && p.Id == xModel.Id);
        }
        #endregion

        #region "Generuj kolejny numer"
        /// <summary>
        /// Na podstawie definicji serii numeracji generuje kolejny numer dokumentu.
        /// </summary>
        /// <param name="xDokument">Dokument zwiazany z numeracja.</param>
        public static void GenerujNumer(PrzetwarzanieOdpadow xDokument)
        {
            // Delegates entirely to SeriaNumeracji with the same document.
            SeriaNumeracji.GenerujNumer(xDokument);
        }
        #endregion

        #region "UtworzDomyslne"
        /// <summary>
        /// Tworzy domyślne serie numeracji.
        /// </summary>
        public static void UtworzDomyslne()
        {
            // Delegates to SeriaNumeracji; this class adds no default series of its own.
            SeriaNumeracji.UtworzDomyslne();
        }
        #endregion
        #endregion
    }

}
