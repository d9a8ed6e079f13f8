using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace Allemex.Dodatki {
    // ------------------------------------------------------------------------
    // Magazyn_ViewModel - zestaw danych dla pojedyńczego magazynu
    // ------------------------------------------------------------------------
    public class Magazyn_ViewModel {
        /// <summary>
        /// Plain in-memory value with no persistence attributes, unlike the XPO classes.
        /// </summary>
        private int fID;
        private string fNazwa;

        public Magazyn_ViewModel() {
        }

        /// <summary>
        /// The warehouse's number and name.
        /// </summary>
        public Magazyn_ViewModel(Allemex.Odpady.Magazyn magazyn) {
            fID = magazyn.Id;
            fNazwa = magazyn.NazwaMagazynu;
        }

        public int ID {
            get => fID;
            set => fID = value;
        }

        /// <summary>
        /// Nazwa - nazwa magazynu
        /// </summary>
        public string Nazwa {
            get => fNazwa;
            set => fNazwa = value;
        }

        /// <summary>
        /// Przesłonięcie procedury ToString dla potrzeb działania kontroli ComboBox
        /// </summary>
        /// <returns></returns>
        /// <summary>The warehouse's number (its ID) and whether it holds waste.</summary>
        public int Numer {
            get => fID;
            set => fID = value;
        }

        public bool MagazynOdpadow { get; set; }

        public override string ToString() {
            // The ComboBox displays this, so two warehouses with the same name look identical in
            // the list.
            return Nazwa;
        }
    }
}
