/*
 * Persists one position of a sales-protocol correction as a DevExpress XPO object with optimistic
 * locking, linked to its correction through the Dokument association. It keeps the old and new
 * quantity and net value side by side. Its setters keep the derived fields in step: both quantity
 * setters refresh the stored difference, and the new quantity and the price refresh the net
 * values. Read-only non-persistent properties format group and kind labels, an origin description
 * and a goods-group code from the stored fields.
 */
#region UŻYWANE NAMESPACE
using System;

using Allemex.Baza;

using DevExpress.Xpo;

using Allemex.Dodatki;
#endregion

namespace Allemex.Odpady
{
    [OptimisticLockingAttribute(true)]
    public class ProtokolSprzedazyBS_Korekta_Pozycja : DevExpress.Xpo.XPLiteObject
    {
        #region // ***    P O L A   P R I V A T E  ***

        #region // ***    G E N E R A L    ***
        int fId;

        string fUUID;
        string fUUID_KorygowanejPozycji;

        ProtokolSprzedazyBS_Korekta fDokument;

        string fNazwaTowaru;
        string fKodTowaru;

        string fKodOdpadu;
        string fRodzajOdpadu;

        string fJednostka;
        decimal fMasaTowaru;
        decimal fMasaTowaru_Nowa;
        decimal fMasaTowaru_Roznica;

        decimal fCenaNetto;
        decimal fWartoscNetto;
        decimal fWartoscNetto_Nowa;

        string fNumerGrupy;
        string fNazwaGrupy;

        string fNumerRodzaju;
        string fNazwaRodzaju;
        bool fZuzytySprzet;

        Magazyn fMagazyn;
        string fNazwaMagazynu;

        // ***   EWIDENCJA    ***

        decimal fZatwierdzonaMasaTowaru;

        decimal fKosztMagazynowy;

        int fZrodloPochodzenia;

        #endregion

        #endregion
        #region     // ***  K O N S T R U K T O R Y  ***

        public ProtokolSprzedazyBS_Korekta_Pozycja(Session session) : base(session) { }

        public ProtokolSprzedazyBS_Korekta_Pozycja() : base() { }

        /// <summary>
        /// XPO calls this for newly created objects, not for ones loaded from the database; the
        /// difference and the new net value start at zero.
        /// </summary>
        public override void AfterConstruction()
        {
            this.MasaTowaru_Roznica = 0;
            this.WartoscNetto_Nowa = 0;
        }
        #endregion

        #region     // ***  W Ł A S C I W O Ś C I  ***

        /// <summary>
        /// KeyAttribute(true) makes XPO generate the Id value.
        /// </summary>
        [KeyAttribute(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<int>("Id", ref fId, value);
            }
        }

        [SizeAttribute(255)]
        public string UUID
        {
            get
            {
                return fUUID;
            }
            set
            {
                SetPropertyValue<string>("UUID", ref fUUID, value);
            }
        }

        [SizeAttribute(255)]
        public string UUID_KorygowanejPozycji
        {
            get
            {
                return fUUID_KorygowanejPozycji;
            }
            set
            {
                SetPropertyValue<string>("UUID_KorygowanejPozycji", ref fUUID_KorygowanejPozycji, value);
            }
        }

        #region   // ***   RELACJA DO DOKUMENTU (MATERIAŁÓW WPROWADZONYCH DO MAGAZYNU)   // ***

        /// <summary>
        /// The correction's Pozycje collection forms the other end of this named association, so
        /// both names must match.
        /// </summary>
        [Association(@"ProtokolSprzedazyBS_Korekta-ProtokolSprzedazyBS_Korekta_Pozycja")]
        public ProtokolSprzedazyBS_Korekta Dokument
        {
            get { return fDokument; }
            set
            {
                SetPropertyValue<ProtokolSprzedazyBS_Korekta>("Dokument", ref fDokument, value);
            }
        }
        #endregion

        #region     // ***   PROPERTY GETTER / SETTER    // ***

        #region       // ***   PRZYPISANE DANE  // ***
        [SizeAttribute(255)]
        public string NazwaTowaru
        {
            get
            {
                return fNazwaTowaru;
            }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        [SizeAttribute(255)]
        public string KodTowaru
        {
            get
            {
                return fKodTowaru;
            }
            set { SetPropertyValue<string>("KodTowaru", ref fKodTowaru, value); }
        }

        [SizeAttribute(255)]
        public string KodOdpadu
        {
            get
            {
                return fKodOdpadu;
            }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        [SizeAttribute(255)]
        public string RodzajOdpadu
        {
            get
            {
                return fRodzajOdpadu;
            }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        [SizeAttribute(255)]
        public string Jednostka
        {
            get
            {
                return fJednostka;
            }
            set
            {
                SetPropertyValue<string>("Jednostka", ref fJednostka, value);
            }
        }


        public decimal MasaTowaru
        {
            get
            {
                return fMasaTowaru;
            }
            set
            {
                // Assigning the same value returns early, so nothing is recomputed or marked
                // changed. Otherwise the stored difference becomes new minus old: old 100 with new
                // 80 gives -20. WartoscNetto is not recomputed here; only the price setter does
                // that.
                if (fMasaTowaru == value) return;

                SetPropertyValue<decimal>("MasaTowaru", ref fMasaTowaru, value);

                this.MasaTowaru_Roznica = this.ZmianaIlosci;
            }
        }

        public decimal MasaTowaru_Nowa
        {
            get
            {
                return fMasaTowaru_Nowa;
            }
            set
            {
                if (fMasaTowaru_Nowa == value) return;

                // Refreshes both the difference and the new net value. With MasaTowaru 100,
                // CenaNetto 2.50 and a new quantity of 80, MasaTowaru_Roznica becomes -20 and
                // WartoscNetto_Nowa 200.00.
                SetPropertyValue<decimal>("MasaTowaru_Nowa", ref fMasaTowaru_Nowa, value);

                this.MasaTowaru_Roznica = this.ZmianaIlosci;

                this.WartoscNetto_Nowa = value * this.CenaNetto;

            }
        }

        public decimal MasaTowaru_Roznica
        {
            get
            {
                return fMasaTowaru_Roznica;
            }
            set
            {
                // Written by both quantity setters; it stores a snapshot of ZmianaIlosci rather
                // than computing it on read.
                SetPropertyValue<decimal>("MasaTowaru_Roznica", ref fMasaTowaru_Roznica, value);
            }
        }

        /// <summary>
        /// Computed on every read from the two current quantities, while MasaTowaru_Roznica is the
        /// persisted copy the setters write.
        /// </summary>
        [NonPersistentAttribute]
        public decimal ZmianaIlosci
        {
            get
            {
                return this.MasaTowaru_Nowa - this.MasaTowaru;
            }
        }

        public decimal CenaNetto
        {
            get
            {
                return fCenaNetto;
            }
            set
            {
                // Same early return as the quantities. A price of 3 with old quantity 100 and new
                // 80 gives WartoscNetto 300 and WartoscNetto_Nowa 240.
                if (fCenaNetto == value) return;
                SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value);

                // A price change recomputes the net value from the old quantity and the new net
                // value from the new quantity.
                this.WartoscNetto = value * this.MasaTowaru;
                this.WartoscNetto_Nowa = value * this.MasaTowaru_Nowa;
            }
        }
        public decimal WartoscNetto
        {
            get
            {
                return fWartoscNetto;
            }
            set
            {
                if (fWartoscNetto == value) return;
                SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value);

            }
        }
        public decimal WartoscNetto_Nowa
        {
            get
            {
                return fWartoscNetto_Nowa;
            }
            set
            {
                if (fWartoscNetto_Nowa == value) return;
                SetPropertyValue<decimal>("WartoscNetto_Nowa", ref fWartoscNetto_Nowa, value);
            }
        }

        [SizeAttribute(50)]
        public string NumerGrupy
        {
            get
            {
                return fNumerGrupy;
            }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }

        [SizeAttribute(512)]
        public string NazwaGrupy
        {
            get
            {
                return fNazwaGrupy;
            }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        [NonPersistent]
        public string GrupaSprzetu
        {
            get
            {
                // Pads the group number to two digits, so NumerGrupy "7" with name "X" gives "07.
                // X"; longer numbers stay unpadded, and NumerGrupy must not be null here.
                return this.NumerGrupy.PadLeft(2, '0') + ". " + this.NazwaGrupy;
            }
        }

        [SizeAttribute(50)]
        public string NumerRodzaju
        {
            get
            {
                return fNumerRodzaju;
            }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        [SizeAttribute(512)]
        public string NazwaRodzaju
        {
            get
            {
                return fNazwaRodzaju;
            }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }

        [NonPersistent]
        public string RodzajSprzetu
        {
            get
            {
                // Same shape with three digits, so NumerRodzaju "5" gives "005. " followed by the
                // name; NumerRodzaju must not be null.
                return this.NumerRodzaju.PadLeft(3, '0') + ". " + this.NazwaRodzaju;
            }
        }

        public bool ZuzytySprzet
        {
            get { return fZuzytySprzet; }
            set
            {

                SetPropertyValue<bool>("ZuzytySprzet", ref fZuzytySprzet, value);
            }
        }

        public Magazyn Magazyn
        {
            get
            {
                return fMagazyn;
            }
            set
            {
                SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value);
                // The cached NazwaMagazynu is copied from the warehouse on every non-null
                // assignment; assigning null keeps the previous name.
                if (value != null) NazwaMagazynu = value.NazwaMagazynu;
            }
        }

        [SizeAttribute(255)]
        public string NazwaMagazynu
        {
            get
            {
                return fNazwaMagazynu;
            }
            set { SetPropertyValue<string>("NazwaMagazynu", ref fNazwaMagazynu, value); }
        }


        #endregion
        #region       // ***  DODATKOWE I EWIDENCYJNE  // ***

        public decimal ZatwierdzonaMasaTowaru
        {
            get { return fZatwierdzonaMasaTowaru; }
            set { SetPropertyValue("ZatwierdzonaMasaTowaru", ref fZatwierdzonaMasaTowaru, value); }
        }

        public decimal KosztMagazynowy
        {
            get
            {
                return fKosztMagazynowy;
            }
            set
            {
                if (fKosztMagazynowy == value) return;
                SetPropertyValue("KosztMagazynowy", ref fKosztMagazynowy, value);
            }
        }

        public int ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set
            {

                SetPropertyValue<int>("ZrodloPochodzenia", ref fZrodloPochodzenia, value);
            }
        }

        [NonPersistent]
        public string ZrodloPochodzenia_Opis
        {
            get
            {
                // Maps 0 and 1 to their labels; any other value gives an empty string.
                switch (this.ZrodloPochodzenia)
                {
                    case 0:
                        {
                            return "Firmowe";
                        }
                    case 1:
                        {
                            return "Zewnętrzne";
                        }
                }
                return "";
            }
        }

        #endregion

        [NonPersistent]
        public string GrupaTowaru
        {
            get
            {
                // Flagged used equipment returns this label regardless of the waste code.
                if (ZuzytySprzet == true) return "Baterie i akumulatory";
                if (String.IsNullOrEmpty(KodOdpadu) == false)
                {
                    // Everything after the first two characters of KodOdpadu selects the case. A
                    // code of exactly two characters leaves an empty remainder and ends at "08",
                    // and a one-character code makes Substring throw.
                    String KodAlfanumeryczny = KodOdpadu.Substring(2);

                    switch (KodAlfanumeryczny)
                    {
                        case "01":
                            // For remainders 01 to 03 the first two characters decide the result:
                            // KodOdpadu "1002" gives "01", and "2002" gives "02".
                            return "0" + (KodOdpadu.Substring(0, 2) == "10" ? "1" : "2");
                        case "02":
                            return "0" + (KodOdpadu.Substring(0, 2) == "10" ? "1" : "2");
                        case "03":
                            return "0" + (KodOdpadu.Substring(0, 2) == "10" ? "1" : "2");
                        case "21":
                            return "01";
                        case "23":
                            return "02";
                        case "35":
                            return "04";
                        case "36":
                            return "11";
                        case "40":
                            return "07";
                        case "41":
                            return "03";
                        case "36'":
                            return "11";
                    }
                    // Any other non-empty code falls back to "08".
                    return "08";
                }
                // Null or empty KodOdpadu gives "05".
                return "05";
            }
        }

        #endregion
        #endregion
    }
}
