/*
 * A plain data holder describing one database definition: an id, a name, a description, a default
 * flag and a Baza string. Every property reads and writes its backing field directly, with no
 * checks. ToString returns the name, so a list control shows the definition by its name.
 */
namespace Allemex.Dodatki {
    public class DefinicjaBazy {
        // ---------------------------------------------------------------------
        // Pola definicji bazy danych
        // ---------------------------------------------------------------------
        private int fId;
        private string fNazwa;
        private string fOpis;
        private bool fDomyslna;
        private string fBaza;
        // ---------------------------------------------------------------------
        // Właściwości definicji bazy danych
        // ---------------------------------------------------------------------
        public int Id {
            get => fId;
            set => fId = value;
        }
        public string Nazwa {
            get => fNazwa;
            set => fNazwa = value;
        }
        public string Opis {
            get => fOpis;
            set => fOpis = value;
        }
        public bool Domyslna {
            get => fDomyslna;
            set => fDomyslna = value;
        }
        public string Baza {
            get => fBaza;
            set => fBaza = value;
        }
        /// <summary>
        /// Przesłonięcie procedury ToString dla potrzeb działania kontroli ComboBox
        /// 10.10.2021 - v19.0703 
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Returns Nazwa unchanged, so an object whose name was never set yields null.
            return Nazwa;
        }
    }
}
