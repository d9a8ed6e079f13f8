using DevExpress.Xpo;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Model dla "Grupa Sprzętu"
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_GrupaSprzetu : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
        /// <summary>
        /// Key(true) lets XPO generate the Id on the first save, so a new group holds 0 until it is
        /// saved.
        /// </summary>
        private int fId;
        /// <summary>
        /// Id rodzaju sprzêtu
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private string fUUID;
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        private string fNumerGrupy;
        [DisplayName("NumerGrupy")]
        [Size(255)]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue("NumerGrupy", ref fNumerGrupy, value); }
        }

        private string fOpis;
        /// <summary>
        /// Size(1024) sets the database column length for the description, which is wider than the
        /// 255 allowed for the group number.
        /// </summary>
        [Size(1024)]
        [DisplayName("Opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }
        private int fWartosc;
        /// <summary>
        /// The group's number (1..7), by which the report's section IX rows are looked up.
        /// </summary>
        public int Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue(nameof(Wartosc), ref fWartosc, value); }
        }


        /// <summary>
        /// Tworzy grupê sprzêtu na potrzeby konwersji
        /// </summary>
        /// <returns></returns>
        public static Blad_ViewModel UtworzDomyslny()
        {
            // The parameterless constructor places the object in XPO's default session, so Save
            // writes there and not to any session the caller holds. UUID and Wartosc are not set,
            // so Wartosc is stored as 0.
            var rodzaj_sprzetu = new BDO_Sprawozdanie_Odpady_GrupaSprzetu();
            rodzaj_sprzetu.NumerGrupy = "Inny";
            rodzaj_sprzetu.Opis = "Inny";
            rodzaj_sprzetu.Save();

            // The result type is always Ok. An exception thrown by Save propagates to the caller
            // because nothing here catches it.
            return new Blad_ViewModel(Blad_ViewModel.Typ.Ok, "Utworzono domyœlnego grupê sprzêtu");
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns null when NumerGrupy has not been set, for example on a group that was
            // created but never filled in.
            return this.NumerGrupy;
        }

        /// <summary>
        /// Konstruktor domyœlny
        /// </summary>
        public BDO_Sprawozdanie_Odpady_GrupaSprzetu(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_GrupaSprzetu() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
