/*
 * Stores one vehicle entry of the dismantling register in the table dokumenty_pdp_pojazdy, using
 * XPO. Each entry links to the vehicle, the vehicle, waste and parts stores, a numbering series
 * and an installation, and it keeps its own copy of the vehicle data. Two owned collections hold
 * the waste lines and the part lines. The mass properties add up these lines on every read.
 * ZapiszMagazyn passes the part lines to MagazynPojazdy_Czesci.Zaksieguj, and a callback fills
 * each stock row from the line, the vehicle and the entry in that order. Drukuj lays out the same
 * lines and totals as a printout.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using Allemex.Dodatki.ViewModel;
using System.Runtime.CompilerServices;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field for each row, and a save fails if another
    /// session changed that row after this object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_pdp_pojazdy")]
    public class xPDPPojazdy : XPLiteObject
    {
        private int fId;
        private string fUUID;
        private Allemex.Odpady.xKEO fKEO;
        private KEOP fKEOP;
        private string fBDO_UUID;
        private bool fBDO_Przeslij;
        private bool fBledneMasy;
        private string fBDO_UUID_Czesci;
        private Allemex.Odpady.DemontazPojazdow.MagazynPojazdow fMagazynPojazdow;
        private xMagazynSamochodow fPojazd;
        private Allemex.Odpady.Magazyn fMagazynOdpadow;
        private MagazynCzesci fMagazynCzesci;
        private PDP_SeriaNumeracji fSeria;
        private bool fDokladny;
        private string fNumer;
        private DateTime fDataWystawienia;
        private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        private int fRokProdukcji;
        private string fMarka;
        private string fModel;
        private string fTyp;
        private string fKategoria;
        private bool fPodlegajacyUstawie;
        private bool fBezMagazynu;
        private int fRodzajPrzetwarzania;
        private Allemex.Odpady.Instalacja fInstalacja;
        private int fMetodaPrzetwarzania;
        private string fTypProcesuD;
        private string fTypProcesuR;
        private string fWarunek;
        private int fFlaga;
        private bool fArchiwalny;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPDPPojazdy()
        {
        }

        /// <summary>
        /// The object belongs to the given session, so any related objects assigned to its
        /// reference properties must come from that same session.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPDPPojazdy(Session session) : base(session)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }

        /// <summary>
        /// Not stored in the database; it lives only in this instance and is null until some caller
        /// assigns a list.
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia_Odpady
        {
            get;
            set;
        }

        [NonPersistent]
        public List<int> DoUsuniecia_Czesci
        {
            get;
            set;
        }

        /// <summary>
        /// Not stored; any code can read it, but only this class can set it.
        /// </summary>
        [NonPersistent]
        public string Blad
        {
            get;
            private set;
        }

        [NonPersistent]
        public string Szczegolowy_Opis
        {
            get 
            {
                return null;
            }
        }

        [NonPersistent]
        public string RodzajPrzetwarzania_Opis
        {
            get 
            {
                return null;
            }
        }

        /// <summary>
        /// Turns the stored flag into the "Tak"/"Nie" text shown in lists.
        /// </summary>
        [NonPersistent]
        public string PodlegajacyUstawie_Opis
        {
            get 
            {
                return PodlegajacyUstawie ? "Tak" : "Nie";
            }
        }

        /// <summary>
        /// Example: a vehicle mass of 1000 with 700 of wastes and 250 of parts gives 50. The result
        /// goes negative when the lines weigh more than the vehicle. It is 0 with no vehicle
        /// linked, and each read sums both collections again.
        /// </summary>
        [NonPersistent]
        public decimal RoznicaMas
        {
            get 
            {
                // The vehicle's mass less the wastes and parts taken from it, as the entry's window shows it.
                return Pojazd == null ? 0 : Pojazd.MasaPojazdu - MasaOdpadow - MasaCzesci;
            }
        }

        /// <summary>
        /// The database generates the key. Until the first save it holds the default 0, and that 0
        /// would then reach ZapiszMagazyn and the Drukuj title.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // The string passed here must equal the property name, or change notification and
            // locking track a property that does not exist.
            set { SetPropertyValue("Id", ref fId, value); }
        }

        /// <summary>
        /// The column is limited to 40 characters, as is BDO_UUID_Czesci, while BDO_UUID allows
        /// 255.
        /// </summary>
        [Size(40), DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// The reference is stored as the key of the linked xKEO in the column id_keo.
        /// KartaEwidencji reads its Numer.
        /// </summary>
        [Persistent("id_keo")]
        public Allemex.Odpady.xKEO KEO
        {
            get { return fKEO; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KEO), ref fKEO, value); }
        }

        /// <summary>
        /// There is no Persistent attribute here, so XPO names the column after the property.
        /// Oddzial, Flaga and Inwentarz follow the same rule.
        /// </summary>
        public KEOP KEOP
        {
            get { return fKEOP; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KEOP), ref fKEOP, value); }
        }

        [Size(255), DisplayName("BDO_UUID")]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BDO_UUID), ref fBDO_UUID, value); }
        }

        [DisplayName("BDO_Przeslij")]
        public bool BDO_Przeslij
        {
            get { return fBDO_Przeslij; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BDO_Przeslij), ref fBDO_Przeslij, value); }
        }

        /// <summary>The number of the entry's KEO record card (empty without one).</summary>
        [Delayed]
        [NonPersistent]
        public string KartaEwidencji
        {
            get 
            {
                return KEO?.Numer;
            }
        }

        [DisplayName("BDO (błędne masy)")]
        public bool BledneMasy
        {
            get { return fBledneMasy; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BledneMasy), ref fBledneMasy, value); }
        }

        [DisplayName("BDO_UUID_Czesci"), Size(40)]
        public string BDO_UUID_Czesci
        {
            get { return fBDO_UUID_Czesci; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BDO_UUID_Czesci), ref fBDO_UUID_Czesci, value); }
        }

        [Persistent("id_magazynu_pojazdow")]
        public Allemex.Odpady.DemontazPojazdow.MagazynPojazdow MagazynPojazdow
        {
            get { return fMagazynPojazdow; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(MagazynPojazdow), ref fMagazynPojazdow, value); }
        }

        /// <summary>
        /// Znajdz_Dokument searches on this reference's Id. ZapiszMagazyn and Drukuj fall back to
        /// the entry's own Marka, Model and other fields when it is null.
        /// </summary>
        [Persistent("id_pojazdu")]
        public xMagazynSamochodow Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue("Pojazd", ref fPojazd, value); }
        }

        [Persistent("id_magazynu_odpadow")]
        public Allemex.Odpady.Magazyn MagazynOdpadow
        {
            get { return fMagazynOdpadow; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(MagazynOdpadow), ref fMagazynOdpadow, value); }
        }

        [Persistent("id_magazynu_czesci")]
        public MagazynCzesci MagazynCzesci
        {
            get { return fMagazynCzesci; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(MagazynCzesci), ref fMagazynCzesci, value); }
        }

        [Persistent("id_serii")]
        public PDP_SeriaNumeracji Seria
        {
            get { return fSeria; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        [Persistent("dokladny")]
        public bool Dokladny
        {
            get { return fDokladny; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Dokladny), ref fDokladny, value); }
        }

        [Persistent("numer"), Size(255)]
        public string Numer
        {
            get { return fNumer; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        /// <summary>
        /// Left unset, this holds DateTime.MinValue, which ZapiszMagazyn replaces with today's date
        /// for stock rows.
        /// </summary>
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }

        /// <summary>
        /// Together with Marka, Model, Typ and Kategoria, this is the last fallback for stock rows:
        /// it is used only when neither the part line nor the linked vehicle gives a value.
        /// </summary>
        [Persistent("rok_produkcji")]
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(RokProdukcji), ref fRokProdukcji, value); }
        }

        [Persistent("marka"), Size(255)]
        public string Marka
        {
            get { return fMarka; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Marka), ref fMarka, value); }
        }

        [Persistent("model"), Size(255)]
        public string Model
        {
            get { return fModel; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Model), ref fModel, value); }
        }

        [Size(255), Persistent("typ")]
        public string Typ
        {
            get { return fTyp; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        [Persistent("kategoria"), Size(255)]
        public string Kategoria
        {
            get { return fKategoria; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Kategoria), ref fKategoria, value); }
        }

        [Persistent("podlegajacy_ustawie")]
        public bool PodlegajacyUstawie
        {
            get { return fPodlegajacyUstawie; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PodlegajacyUstawie), ref fPodlegajacyUstawie, value); }
        }

        /// <summary>
        /// When true, ZapiszMagazyn passes an empty set of parts to Zaksieguj, whatever each line's
        /// own flag says.
        /// </summary>
        [Persistent("bez_magazynu")]
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); }
        }

        [NonPersistent, Delayed]
        public string BezMagazynu_Opis
        {
            get 
            {
                return null;
            }
        }

        [Persistent("rodzaj_przetwarzania")]
        public int RodzajPrzetwarzania
        {
            get { return fRodzajPrzetwarzania; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(RodzajPrzetwarzania), ref fRodzajPrzetwarzania, value); }
        }

        [Persistent("id_urzadzenia")]
        public Allemex.Odpady.Instalacja Instalacja
        {
            get { return fInstalacja; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        [Persistent("metoda_przetwarzania")]
        public int MetodaPrzetwarzania
        {
            get { return fMetodaPrzetwarzania; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(MetodaPrzetwarzania), ref fMetodaPrzetwarzania, value); }
        }

        [Persistent("typ_procesu_d"), Size(255)]
        public string TypProcesuD
        {
            get { return fTypProcesuD; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(TypProcesuD), ref fTypProcesuD, value); }
        }

        [Persistent("typ_procesu_r"), Size(255)]
        public string TypProcesuR
        {
            get { return fTypProcesuR; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(TypProcesuR), ref fTypProcesuR, value); }
        }

        [NonPersistent, Delayed]
        public string Proces
        {
            get 
            {
                return null;
            }
        }

        /// <summary>
        /// Sums the mass of each waste line and gives 0 for an empty collection. Reading it loads
        /// the collection if it is not loaded yet.
        /// </summary>
        [Delayed, NonPersistent]
        public decimal MasaOdpadow
        {
            get 
            {
                return Odpady.Sum(o => o.MasaOdpadow);
            }
        }

        /// <summary>
        /// Sums the mass of each part line the same way, with 0 for none.
        /// </summary>
        [Delayed, NonPersistent]
        public decimal MasaCzesci
        {
            get 
            {
                return Czesci.Sum(c => c.MasaCzesci);
            }
        }

        /// <summary>
        /// Both collections are summed again on each read. Example: 700 of wastes plus 250 of parts
        /// gives 950.
        /// </summary>
        [Delayed, NonPersistent]
        public decimal MasaDemontaz
        {
            get 
            {
                return MasaOdpadow + MasaCzesci;
            }
        }

        /// <summary>
        /// The column holds at most 2 characters.
        /// </summary>
        [Size(2), Persistent("warunek")]
        public string Warunek
        {
            get { return fWarunek; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Warunek), ref fWarunek, value); }
        }

        public int Flaga
        {
            get { return fFlaga; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        }

        [DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Archiwalny), ref fArchiwalny, value); }
        }

        /// <summary>
        /// Because the collection is aggregated, deleting the entry also deletes its waste lines.
        /// The association name must match the one on the reference property of xPDPPojazdy_Odpad.
        /// </summary>
        [Aggregated]
        [Association("xPDPPojazdy-xPDPPojazdy_Odpad")]
        public XPCollection<xPDPPojazdy_Odpad> Odpady
        {
            get 
            {
                return GetCollection<xPDPPojazdy_Odpad>(nameof(Odpady));
            }
        }

        /// <summary>
        /// Part lines are owned the same way. Their BezMagazynu flags and data drive ZapiszMagazyn.
        /// </summary>
        [Aggregated]
        [Association("xPDPPojazdy-xPDPPojazdy_Czesc")]
        public XPCollection<xPDPPojazdy_Czesc> Czesci
        {
            get 
            {
                return GetCollection<xPDPPojazdy_Czesc>(nameof(Czesci));
            }
        }

        /// <summary>The parts stock rows (MagazynPojazdy_Czesci) of a PDP entry's parts carry this document type.</summary>
        public const int TypDokumentu_PDP = 1;

        /// <summary>
        /// Books the entry's parts to the parts stock: one MagazynPojazdy_Czesci per part line kept in a
        /// warehouse (not BezMagazynu), made or brought up to date from the line (received quantity, name,
        /// kind, vehicle data, prices, mass, location); the rows of lines gone or taken off the stock are
        /// deleted, unless something was already issued from them. Works in the entry's session and saves;
        /// false after showing the error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ZapiszMagazyn()
        {
            // An exception from Zaksieguj or from the callback ends here. It is shown to the user
            // and turned into false, so callers must check the result.
            try
            {
                // A line is booked only when both its own flag and the entry's flag are false.
                // This entry's Id together with TypDokumentu_PDP identifies which stock rows
                // belong to it.
                Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci.Zaksieguj(Session, Id, TypDokumentu_PDP, Czesci.Where(c => !c.BezMagazynu && !BezMagazynu), (Czesc, Zapis) =>
                {
                    // The part line is saved into the session first, before its stock row is
                    // filled.
                    Czesc.Save();
                    // The part line's own store wins, then the entry's parts store, then 0. For
                    // example, a line with no store on an entry with store 3 is booked to 3.
                    Zapis.Magazyn = Czesc.Magazyn?.Id ?? MagazynCzesci?.Id ?? 0;
                    Zapis.Polka = Czesc.Polka;
                    // An unset date (MinValue) would give a meaningless receipt date, so today's
                    // date is used instead.
                    Zapis.DataPrzyjecia = DataWystawienia == DateTime.MinValue ? DateTime.Today : DataWystawienia;
                    // A year of 0 on the part means it is not set. Example: part 0 with a vehicle
                    // of 2008 gives 2008, and with no vehicle the entry's RokProdukcji is used. A
                    // linked vehicle's year is taken even if it is 0.
                    Zapis.RokProdukcji = Czesc.RokProdukcji != 0 ? Czesc.RokProdukcji : Pojazd?.RokProdukcji ?? RokProdukcji;
                    // Only null moves down the chain, so an empty string on the part stops it and
                    // gets stored as empty. Model, Typ and Kategoria work the same way.
                    Zapis.Marka = Czesc.Marka ?? Pojazd?.Marka ?? Marka;
                    Zapis.Model = Czesc.Model ?? Pojazd?.Model ?? Model;
                    Zapis.Typ = Czesc.Typ ?? Pojazd?.Typ ?? Typ;
                    Zapis.Kategoria = Czesc.Kategoria ?? Pojazd?.Kategoria ?? Kategoria;
                    // Without a vehicle, or a vehicle without a certificate, both fields stay
                    // null. There is no fallback to the entry here.
                    Zapis.NumerRejestracyjny = Pojazd?.NumerRejestracyjny;
                    Zapis.Zaswiadczenie = Pojazd?.Zaswiadczenie?.Numer;
                    // Price, colour, power, engine capacity text and serial number are copied from
                    // the part line unchanged, null included.
                    Zapis.CenaBrutto = Czesc.CenaBrutto;
                    Zapis.Kolor = Czesc.Kolor;
                    Zapis.MocKM = Czesc.MocKM;
                    Zapis.PojemnoscSilnika_Opis = Czesc.PojemnoscSilnika_Opis;
                    Zapis.NumerSeryjny = Czesc.NumerSeryjny;
                });
                return true;
            }
            catch (Exception ex)
            {
                // The user sees the message here, so callers do not need to report the error
                // again.
                Allemex.Program.PokazKomunikat(ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Popraw()
        {
        }

        /// <summary>
        /// Returns null when no entry references the vehicle. If several do, this call does not
        /// define which one comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static xPDPPojazdy Znajdz_Dokument(Session Sesja, int IdPojazdu)
        {
            return Sesja.FindObject<xPDPPojazdy>(new DevExpress.Data.Filtering.BinaryOperator("Pojazd.Id", IdPojazdu));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal PobierzMase()
        {
            return default(decimal);
        }

        /// <summary>
        /// Prints (or previews) the entry: its number, date and vehicle, then one row a part (quantity and
        /// mass) and a waste (code and mass), with the masses' totals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Drukuj(bool Podglad)
        {
            // Numer is used when it is set, and otherwise the Id is used. For example, Numer null
            // with Id 42 gives "Pozycja Dziennika Przyjęć w PDP 42".
            string Tytul = "Pozycja Dziennika Przyjęć w PDP " + (string.IsNullOrEmpty(Numer) ? Id.ToString() : Numer);
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            // The header has three lines: title, date and vehicle. With no vehicle linked, only
            // the entry's Marka and Model appear. With one, its registration number and mass are
            // added, formatted with three decimals in the current culture.
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, Tytul, "Data: " + DataWystawienia.ToShortDateString(),
                "Pojazd: " + (Pojazd == null ? Marka + " " + Model : Pojazd.Marka + " " + Pojazd.Model + " " + Pojazd.NumerRejestracyjny + ", masa " + Pojazd.MasaPojazdu.ToString("N3") + " kg"));
            // This first row serves as the column headings for the four columns used below.
            wydruk.DodajWiersz("Część / odpad", "Rodzaj / kod", "Ilość", "Masa [kg]");
            // Parts come first, then wastes. Waste rows leave the quantity column blank because
            // the lines carry only a mass.
            foreach (xPDPPojazdy_Czesc c in Czesci) wydruk.DodajWiersz(c.NazwaCzesci, c.RodzajCzesci, c.IloscSztuk.ToString(), c.MasaCzesci.ToString("N3"));
            foreach (xPDPPojazdy_Odpad o in Odpady) wydruk.DodajWiersz(o.NazwaOdpadu, o.KodOdpadu, "", o.MasaOdpadow.ToString("N3"));
            // The totals come from the same sums as MasaCzesci and MasaOdpadow, so they match the
            // rows printed above.
            wydruk.DodajWiersz("Razem części", "", "", MasaCzesci.ToString("N3"));
            wydruk.DodajWiersz("Razem odpady", "", "", MasaOdpadow.ToString("N3"));
            // True opens a preview dialog, and false sends the document straight to the printer.
            if (Podglad) wydruk.ShowPreviewDialog(); else wydruk.Print();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Zapisz()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Allemex.Dodatki.ViewModel.Blad_ViewModel WyslijDoBDO()
        {
            return null;
        }

        private xPZD fPZD;
        /// <summary>The intake card (PZD) the vehicle of this entry came in on.</summary>
        [Persistent("id_pzd")]
        public xPZD PZD
        {
            get { return fPZD; }
            // The string must match the property name, as with the other literal names passed to
            // SetPropertyValue.
            set { SetPropertyValue("PZD", ref fPZD, value); }
        }

        private Planista fPlanista;
        /// <summary>The dismantling plan of this entry (operator and methods); null when not prepared.</summary>
        [Persistent("id_planisty")]
        public Planista Planista
        {
            get { return fPlanista; }
            set { SetPropertyValue("Planista", ref fPlanista, value); }
        }

        /// <summary>
        /// The association name must match the collection on xPDPInwentarz, so assigning an
        /// inventory here also places the entry in that inventory's collection.
        /// </summary>
        private xPDPInwentarz fInwentarz;
        /// <summary>The inventory of received vehicles this entry is a position of.</summary>
        [Association("xPDPInwentarz-xPDPPojazdy")]
        public xPDPInwentarz Inwentarz
        {
            get { return fInwentarz; }
            set { SetPropertyValue("Inwentarz", ref fInwentarz, value); }
        }

        /// <summary>
        /// This value is stored as it is given and is not worked out from Odpady, so it can differ
        /// from what MasaOdpadow sums now.
        /// </summary>
        private decimal fMasaOdpadow_Pominiete;
        /// <summary>The waste mass without the omitted elements (MasaOdpadow is the mass with them).</summary>
        [Persistent("masa_odpadow_pominiete")]
        public decimal MasaOdpadow_Pominiete
        {
            get { return fMasaOdpadow_Pominiete; }
            set { SetPropertyValue("MasaOdpadow_Pominiete", ref fMasaOdpadow_Pominiete, value); }
        }

        /// <summary>
        /// Stored the same way, independent of the current sum of the part lines.
        /// </summary>
        private decimal fMasaCzesci_Pominiete;
        /// <summary>The parts mass without the omitted elements (MasaCzesci is the mass with them).</summary>
        [Persistent("masa_czesci_pominiete")]
        public decimal MasaCzesci_Pominiete
        {
            get { return fMasaCzesci_Pominiete; }
            set { SetPropertyValue("MasaCzesci_Pominiete", ref fMasaCzesci_Pominiete, value); }
        }
    }
}
