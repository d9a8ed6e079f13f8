using System.Data.OleDb;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Controls;

using Allemex.Dodatki;
using Allemex.Dokumenty.ZSEiE;

namespace Allemex.Odpady.ZSEiE {
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field for this class. Saving an item that was
    /// changed elsewhere since it was loaded throws a LockingException.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_2_Protokol_Odpad : DevExpress.Xpo.XPLiteObject {
        int fId;
        //
        PPS_2_Protokol fDokument;
        //
        xKEO fKEO;
        //
        string fNazwaTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        decimal fIlosc;
        string fJednostka;
        string fUwagi;
        string fGrupaTowaru;
        RodzajTransportu fRodzajTransportu;

        /// <summary>
        /// Binds the item to the given session. The parameterless constructor below uses XPO's
        /// default session.
        /// </summary>
        public PPS_2_Protokol_Odpad(Session session) : base(session) {
        }

        public PPS_2_Protokol_Odpad() {
        }

        public override void AfterConstruction() {
        }

        //Dodaje definicję pola fID. Pole to zostanie użyte na bazie danych jako klucz główny dla tabeli(key is primary key)
        [Key(true)]
        public int Id {
            get {
                return fId;
            }
            set {
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }

        //Dodaje definicję pola fDokument. Najważniejsza przy tej definicji jest informacja o rodzaju powiązań tej klasy z klasą PPS_2_Protokol
        // - ponieważ to jest dzieckiem - tzn zależy od klasy PPS_2_Protokol to tutaj wpisujemy association o nazwie 'PPS_2_Protokol-PPS_2_Protokol_Odpad'
        [Association(@"PPS_2_Protokol-PPS_2_Protokol_Odpad")]
        public PPS_2_Protokol Dokument {
            // The association name must match the collection side in PPS_2_Protokol exactly, or
            // XPO cannot pair the two ends.
            get {
                return fDokument;
            }
            set {
                SetPropertyValue<PPS_2_Protokol>("Dokument", ref fDokument, value);
            }
        }

        // Pole KEO
        public xKEO KEO {
            // KEO has no association, so it is stored as a plain reference, and xKEO
            // keeps no list of items.
            get {
                return fKEO;
            }
            set {
                SetPropertyValue<xKEO>("KEO", ref fKEO, value);
            }
        }

        // Pole NazwaTowaru[255]
        [Size(255)]
        public string NazwaTowaru {
            // The Size values set the column lengths when XPO creates the schema.
            get {
                return fNazwaTowaru;
            }
            set {
                SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value);
            }
        }

        // Pole KodOdpadu[50]
        [Size(50)]
        public string KodOdpadu {
            get {
                return fKodOdpadu;
            }
            set {
                SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value);
            }
        }

        // Pole RodzajOdpadu
        [Size(512)]
        public string RodzajOdpadu {
            get {
                return fRodzajOdpadu;
            }
            set {
                SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value);
            }
        }

        // Pole Ilosc
        public decimal Ilosc {
            get {
                return fIlosc;
            }
            set {
                SetPropertyValue<decimal>("Ilosc", ref fIlosc, value);
            }
        }

        // Pole Jednostka[20]
        [Size(20)]
        public string Jednostka {
            get {
                return fJednostka;
            }
            set {
                SetPropertyValue<string>("Jednostka", ref fJednostka, value);
            }
        }


        // Pole Uwagi
        [Size(512)]
        public string Uwagi {
            get {
                return fUwagi;
            }
            set {
                SetPropertyValue<string>("Uwagi", ref fUwagi, value);
            }
        }

        // Pole GrupaTowaru - grupa odpadów (żeby ludziom łatwiej znaleźć)[255]
        [Size(255)]
        public string GrupaTowaru {
            get {
                return fGrupaTowaru;
            }
            set {
                SetPropertyValue<string>("GrupaTowaru", ref fGrupaTowaru, value);
            }
        }

        /// <summary>
        /// This caption is what bound grids and editors show for the property.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Rodzaj transportu")]
        public RodzajTransportu RodzajTransportu {
            get {
                return fRodzajTransportu;
            }
            set {
                SetPropertyValue<RodzajTransportu>("RodzajTransportu", ref fRodzajTransportu, value);
            }
        }
    }

}
