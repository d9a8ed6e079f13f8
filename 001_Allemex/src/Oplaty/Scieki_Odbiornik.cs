using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Oplaty
{
    [OptimisticLocking(true)]
    public class Scieki_Odbiornik : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        private string fNazwa;
        [Size(512)]
        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }

        private string fRodzaj;
        [Size(512)]
        public string Rodzaj
        {
            get => fRodzaj;
            set => SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value);
        }

        private string fAdres_Ulica;
        [Size(255)]
        public string Adres_Ulica
        {
            get => fAdres_Ulica;
            set => SetPropertyValue(nameof(Adres_Ulica), ref fAdres_Ulica, value);
        }

        private string fAdres_KodPocztowy;
        [Size(255)]
        public string Adres_KodPocztowy
        {
            get => fAdres_KodPocztowy;
            set => SetPropertyValue(nameof(Adres_KodPocztowy), ref fAdres_KodPocztowy, value);
        }

        private string fAdres_Miasto;
        [Size(255)]
        public string Adres_Miasto
        {
            get => fAdres_Miasto;
            set => SetPropertyValue(nameof(Adres_Miasto), ref fAdres_Miasto, value);
        }
        /// <summary>
        /// Joins street, postal code and city with single spaces, dropping the code and its space
        /// only when the code is empty. For example, street A, code B and city C give "A B C", and
        /// an empty code gives "A C". A null code is not dropped and leaves two spaces.
        /// </summary>
        [NonPersistent]
        public string Adres
        {
            get => Adres_Ulica + " " + (Adres_KodPocztowy != "" ? Adres_KodPocztowy + " " : "") + Adres_Miasto;
        }
        public Scieki_Odbiornik(Session session) : base(session) { }
        public Scieki_Odbiornik() : base() { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Each read creates a new StawkaOplat on this object's session; GenerujTabele reads a
        /// receiver's rate through it.
        /// </summary>
        [NonPersistent]
        public StawkaOplat StawkaOplat => new StawkaOplat(Session);
        /// <summary>
        /// Lets combo boxes and lists that hold the object show its Nazwa.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }
        /// <summary>
        /// Selects the item whose Id equals odbiornik.Id, matching by key rather than by reference;
        /// a null odbiornik or no match clears the selection. The foreach casts every item to
        /// Scieki_Odbiornik, so the combo must hold only receivers.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, Scieki_Odbiornik odbiornik)
        {
            {
                int Nr = 0;
                bool Zindeksowany = false;

                foreach (Scieki_Odbiornik Odbiornik in Lista.Properties.Items)
                {
                    if (odbiornik != null && Odbiornik.Id == odbiornik.Id)
                    {
                        Lista.SelectedIndex = Nr;
                        Zindeksowany = true;
                        break;
                    }
                    Nr++;
                }

                if (!Zindeksowany)
                    Lista.SelectedItem = null;
            }
        }
        /// <summary>
        /// Returns the receivers of sesja whose Nazwa is not empty; Odbiornik_Sciekow_Lista wraps
        /// this collection as its list.
        /// </summary>
        public static DevExpress.Xpo.XPCollection<Scieki_Odbiornik> GenerujListe(Session sesja)
        {
            return new DevExpress.Xpo.XPCollection<Scieki_Odbiornik>(sesja, DevExpress.Data.Filtering.BinaryOperator.Parse("Nazwa <> ''"));
        }
    }
}
