using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Komunalne.Model
{
    /// <summary>
    /// A waste of a code list of the supplement: its code, a second code and its kind. Each
    /// section's list (2e, 4be) is its own table of these.
    /// </summary>
    [NonPersistent]
    public abstract class Sprawozdanie_Komunalne_2016_Uzupelnienie_KodOdpadu : XPLiteObject
    {
        private int fId;
        private String fKod;
        private String fKod2;
        private String fRodzaj;

        protected Sprawozdanie_Komunalne_2016_Uzupelnienie_KodOdpadu(Session session) : base(session) { }

        protected Sprawozdanie_Komunalne_2016_Uzupelnienie_KodOdpadu() { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        [Size(20)]
        public String Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }

        [Size(20)]
        public String Kod2
        {
            get { return fKod2; }
            set { SetPropertyValue("Kod2", ref fKod2, value); }
        }

        [Size(512)]
        public String Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
        }

        public override string ToString()
        {
            return Kod + " " + Rodzaj;
        }
    }

    /// <summary>
    /// A waste of the code list of section 2e of the supplement, as the 2e edit window offers them
    /// to pick from.
    /// </summary>
    [OptimisticLocking(true)]
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Odpad : Sprawozdanie_Komunalne_2016_Uzupelnienie_KodOdpadu
    {
        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Odpad(Session session) : base(session) { }

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Odpad() { }
    }

    /// <summary>
    /// A waste of the code list of section 4be of the supplement, as the 4be edit window offers
    /// them to pick from.
    /// </summary>
    [OptimisticLocking(true)]
    public class Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Odpad : Sprawozdanie_Komunalne_2016_Uzupelnienie_KodOdpadu
    {
        public Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Odpad(Session session) : base(session) { }

        public Sprawozdanie_Komunalne_2016_Uzupelnienie_4be_Odpad() { }
    }

    /// <summary>
    /// An address as the municipal report windows print it: street, house and flat number, town.
    /// </summary>
    public class SpecyfikacjaAdresowa
    {
        public String Ulica { get; set; }
        public String NrMiejsca { get; set; }
        public String NrLokalu { get; set; }
        public String KodPocztowy { get; set; }
        public String Miejscowosc { get; set; }
    }

    /// <summary>
    /// The waste record (KEO) card of an installation in the register: its registry number and the
    /// address it is kept under. When an installation has one, the 2018 municipal report names the
    /// installation by it.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEO_Kartoteka : XPLiteObject
    {
        private int fId;
        private String fNr_Ewidencyjny;
        private String fAdres_Nr;
        private String fAdres_Kod_Pocztowy;
        private String fAdres_Miejscowosc;

        public KEO_Kartoteka(Session session) : base(session) { }

        public KEO_Kartoteka() { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        [Size(50)]
        public String Nr_Ewidencyjny
        {
            get { return fNr_Ewidencyjny; }
            set { SetPropertyValue("Nr_Ewidencyjny", ref fNr_Ewidencyjny, value); }
        }

        /// <summary>The street with the house number.</summary>
        [Size(255)]
        public String Adres_Nr
        {
            get { return fAdres_Nr; }
            set { SetPropertyValue("Adres_Nr", ref fAdres_Nr, value); }
        }

        [Size(10)]
        public String Adres_Kod_Pocztowy
        {
            get { return fAdres_Kod_Pocztowy; }
            set { SetPropertyValue("Adres_Kod_Pocztowy", ref fAdres_Kod_Pocztowy, value); }
        }

        [Size(255)]
        public String Adres_Miejscowosc
        {
            get { return fAdres_Miejscowosc; }
            set { SetPropertyValue("Adres_Miejscowosc", ref fAdres_Miejscowosc, value); }
        }
    }
}
