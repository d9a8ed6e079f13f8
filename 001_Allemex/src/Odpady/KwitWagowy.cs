/*
 * Persists one weighing ticket as an XPO object: header fields for the parties, vehicle, masses
 * and dates, and an aggregated collection of weighed positions. Przelicz brings the header totals
 * and codes in line with the positions and assigns a number from the ticket's series. Read-only
 * properties built from the positions feed printing, barcodes and view models. GenerujWZ creates,
 * numbers, saves and commits a WZ waste document, then links the ticket to it. NowyFPOM, NowyPZ,
 * NowyDW and NowyPZSprzet build other documents in a caller's session and return them without
 * saving. AktualizujKontenery records container history for the positions, and Drukuj reloads the
 * ticket in a print session, recalculates and saves it, then prints.
 */
using DevExpress.Xpo;
using Allemex.Odpady.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public partial class KwitWagowy : XPLiteObject
    {
        /// <summary>
        /// Parameterless constructor that passes no session, so XPO's default session is used.
        /// </summary>
        public KwitWagowy() : base()
        {
        }

        /// <summary>
        /// Constructor used whenever the ticket belongs to a given session or unit of work, as the
        /// generators and Drukuj expect.
        /// </summary>
        public KwitWagowy(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        protected override void OnSaving()
        {
            base.OnSaving();
        }

        int fId;
        /// <summary>
        /// The database generates the key, so Id stays 0 until the first save; barcodes and
        /// source-document links read it.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        bool fOddzielneWazenia;
        public bool OddzielneWazenia
        {
            get { return fOddzielneWazenia; }
            set { SetPropertyValue("OddzielneWazenia", ref fOddzielneWazenia, value); }
        }

        KwitWagowy fNadrzedny;
        public KwitWagowy Nadrzedny
        {
            get { return fNadrzedny; }
            set { SetPropertyValue("Nadrzedny", ref fNadrzedny, value); }
        }

        Allemex.Ustawienia.xPieczatka fFirma;
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue("Firma", ref fFirma, value); }
        }

        bool fArchiwum;
        public bool Archiwum
        {
            get { return fArchiwum; }
            set { SetPropertyValue("Archiwum", ref fArchiwum, value); }
        }

        int fLiczbaPozycji;
        public int LiczbaPozycji
        {
            get { return fLiczbaPozycji; }
            set { SetPropertyValue("LiczbaPozycji", ref fLiczbaPozycji, value); }
        }

        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        string fNumerDostawy;
        [Size(255)]
        public string NumerDostawy
        {
            get { return fNumerDostawy; }
            set { SetPropertyValue("NumerDostawy", ref fNumerDostawy, value); }
        }

        /// <summary>
        /// Date of issue; DataWagowania returns it, and every generated document takes it as its
        /// own date, with the time dropped in all but the WZ.
        /// </summary>
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        DateTime fDataDostawy;
        [DisplayName("Data dostawy")]
        public DateTime DataDostawy
        {
            get { return fDataDostawy; }
            set { SetPropertyValue("DataDostawy", ref fDataDostawy, value); }
        }

        /// <summary>
        /// AktualizujKontenery treats DateTime.MinValue here as "not closed" and falls back to
        /// DataDostawy.
        /// </summary>
        DateTime fDataZamkniecia;
        [DisplayName("Data zamknięcia")]
        public DateTime DataZamkniecia
        {
            get { return fDataZamkniecia; }
            set { SetPropertyValue("DataZamkniecia", ref fDataZamkniecia, value); }
        }

        Allemex.Kontrahenci.xKontrahent fKontrahent;
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue("Kontrahent", ref fKontrahent, value); }
        }

        string fKomentarz;
        [Size(1024)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        string fKodTowaru;
        [Size(512)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue("KodTowaru", ref fKodTowaru, value); }
        }

        string fKodOdpadu;
        [DisplayName("Kod odpadu")]
        [Size(512)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
        }

        Allemex.Kontrahenci.xKontrahent fTransportujacy;
        public Allemex.Kontrahenci.xKontrahent Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue("Transportujacy", ref fTransportujacy, value); }
        }

        Allemex.Odpady.Magazyn fMagazyn;
        public Allemex.Odpady.Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }

        Allemex.Kasa.xRejestrKasowy fKasa;
        public Allemex.Kasa.xRejestrKasowy Kasa
        {
            get { return fKasa; }
            set { SetPropertyValue("Kasa", ref fKasa, value); }
        }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue("Oddzial", ref fOddzial, value); }
        }

        /// <summary>
        /// Forms the first segment of DaneDokumentu_KodKreskowy and is passed to
        /// DefinicjaKontrahenta and DefinicjaOdbiorcy.
        /// </summary>
        int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }

        bool fKPO;
        public bool KPO
        {
            get { return fKPO; }
            set { SetPropertyValue("KPO", ref fKPO, value); }
        }

        bool fPrzetworzony;
        public bool Przetworzony
        {
            get { return fPrzetworzony; }
            set { SetPropertyValue("Przetworzony", ref fPrzetworzony, value); }
        }

        bool fWKPO;
        public bool WKPO
        {
            get { return fWKPO; }
            set { SetPropertyValue("WKPO", ref fWKPO, value); }
        }

        string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        /// <summary>
        /// Przelicz overwrites this with the sum over positions whenever any position carries a
        /// gross or tare.
        /// </summary>
        decimal fMasaBrutto;
        public decimal MasaBrutto
        {
            get { return fMasaBrutto; }
            set { SetPropertyValue("MasaBrutto", ref fMasaBrutto, value); }
        }

        /// <summary>
        /// The barcode lists set the same-named field on each view model to the 1-based ordinal of
        /// a weighing.
        /// </summary>
        int fMasaBrutto_ALIBI_NumerWazenia;
        [DisplayName("MasaBrutto_ALIBI_NumerWazenia")]
        public int MasaBrutto_ALIBI_NumerWazenia
        {
            get { return fMasaBrutto_ALIBI_NumerWazenia; }
            set { SetPropertyValue("MasaBrutto_ALIBI_NumerWazenia", ref fMasaBrutto_ALIBI_NumerWazenia, value); }
        }

        DateTime fMasaBrutto_ALIBI_DataWazenia;
        [DisplayName("MasaBrutto_ALIBI_DataWazenia")]
        public DateTime MasaBrutto_ALIBI_DataWazenia
        {
            get { return fMasaBrutto_ALIBI_DataWazenia; }
            set { SetPropertyValue("MasaBrutto_ALIBI_DataWazenia", ref fMasaBrutto_ALIBI_DataWazenia, value); }
        }

        decimal fOstatnieWazenie;
        public decimal OstatnieWazenie
        {
            get { return fOstatnieWazenie; }
            set { SetPropertyValue("OstatnieWazenie", ref fOstatnieWazenie, value); }
        }

        /// <summary>
        /// Przelicz recomputes this every time, either as a sum over positions or as gross minus
        /// tare.
        /// </summary>
        decimal fMasaNetto;
        public decimal MasaNetto
        {
            get { return fMasaNetto; }
            set { SetPropertyValue("MasaNetto", ref fMasaNetto, value); }
        }

        /// <summary>
        /// Kept as entered unless some position carries a gross or tare, in which case Przelicz
        /// replaces it with the position sum.
        /// </summary>
        decimal fMasaTara;
        public decimal MasaTara
        {
            get { return fMasaTara; }
            set { SetPropertyValue("MasaTara", ref fMasaTara, value); }
        }

        int fMasaTara_ALIBI_NumerWazenia;
        [DisplayName("MasaTara_ALIBI_NumerWazenia")]
        public int MasaTara_ALIBI_NumerWazenia
        {
            get { return fMasaTara_ALIBI_NumerWazenia; }
            set { SetPropertyValue("MasaTara_ALIBI_NumerWazenia", ref fMasaTara_ALIBI_NumerWazenia, value); }
        }

        DateTime fMasaTara_ALIBI_DataWazenia;
        [DisplayName("MasaTara_ALIBI_DataWazenia")]
        public DateTime MasaTara_ALIBI_DataWazenia
        {
            get { return fMasaTara_ALIBI_DataWazenia; }
            set { SetPropertyValue("MasaTara_ALIBI_DataWazenia", ref fMasaTara_ALIBI_DataWazenia, value); }
        }

        /// <summary>
        /// Przelicz sets this to the sum of the positions' Zanieczyszczenie whenever the ticket has
        /// positions.
        /// </summary>
        decimal fMasaZanieczyszczen;
        public decimal MasaZanieczyszczen
        {
            get { return fMasaZanieczyszczen; }
            set { SetPropertyValue("MasaZanieczyszczen", ref fMasaZanieczyszczen, value); }
        }

        string fJednostka;
        [Size(255)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue("Jednostka", ref fJednostka, value); }
        }

        Kontener fKontener;
        public Kontener Kontener
        {
            get { return fKontener; }
            set { SetPropertyValue("Kontener", ref fKontener, value); }
        }

        /// <summary>
        /// Stored as the integer value of the document-type enum; TypDokumentu_Opis reads and
        /// writes it through its description.
        /// </summary>
        int fTypDokumentu;
        public int TypDokumentu
        {
            get { return fTypDokumentu; }
            set { SetPropertyValue("TypDokumentu", ref fTypDokumentu, value); }
        }

        Allemex.Dodatki.Uzytkownik fOsobaWazaca;
        public Allemex.Dodatki.Uzytkownik OsobaWazaca
        {
            get { return fOsobaWazaca; }
            set { SetPropertyValue("OsobaWazaca", ref fOsobaWazaca, value); }
        }

        Allemex.Dodatki.Uzytkownik fUtworzyl;
        [DisplayName("Utworzył")]
        public Allemex.Dodatki.Uzytkownik Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue("Utworzyl", ref fUtworzyl, value); }
        }

        Allemex.Dodatki.Uzytkownik fZmodyfikowal;
        [DisplayName("Zmodyfikował")]
        public Allemex.Dodatki.Uzytkownik Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set { SetPropertyValue("Zmodyfikowal", ref fZmodyfikowal, value); }
        }

        Allemex.Dodatki.Slowniki.Gmina fGmina;
        public Allemex.Dodatki.Slowniki.Gmina Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue("Gmina", ref fGmina, value); }
        }

        string fNazwaKierowcy;
        [Size(255)]
        public string NazwaKierowcy
        {
            get { return fNazwaKierowcy; }
            set { SetPropertyValue("NazwaKierowcy", ref fNazwaKierowcy, value); }
        }

        string fPeselKierowcy;
        [Size(255)]
        public string PeselKierowcy
        {
            get { return fPeselKierowcy; }
            set { SetPropertyValue("PeselKierowcy", ref fPeselKierowcy, value); }
        }

        string fDowodKierowcy;
        [Size(255)]
        public string DowodKierowcy
        {
            get { return fDowodKierowcy; }
            set { SetPropertyValue("DowodKierowcy", ref fDowodKierowcy, value); }
        }

        string fPojazd;
        [Size(255)]
        public string Pojazd
        {
            get { return fPojazd; }
            set { SetPropertyValue("Pojazd", ref fPojazd, value); }
        }

        Allemex.Dodatki.TypDokumentu fDokumentyMagazynowy_Typ;
        public Allemex.Dodatki.TypDokumentu DokumentyMagazynowy_Typ
        {
            get { return fDokumentyMagazynowy_Typ; }
            set { SetPropertyValue("DokumentyMagazynowy_Typ", ref fDokumentyMagazynowy_Typ, value); }
        }

        int fDokumentMagazynowy_Id;
        public int DokumentMagazynowy_Id
        {
            get { return fDokumentMagazynowy_Id; }
            set { SetPropertyValue("DokumentMagazynowy_Id", ref fDokumentMagazynowy_Id, value); }
        }

        DateTime fDokumentMagazynowy_Data;
        public DateTime DokumentMagazynowy_Data
        {
            get { return fDokumentMagazynowy_Data; }
            set { SetPropertyValue("DokumentMagazynowy_Data", ref fDokumentMagazynowy_Data, value); }
        }

        string fDokumentMagazynowy_Numer;
        [Size(255)]
        public string DokumentMagazynowy_Numer
        {
            get { return fDokumentMagazynowy_Numer; }
            set { SetPropertyValue("DokumentMagazynowy_Numer", ref fDokumentMagazynowy_Numer, value); }
        }

        DateTime fGodzinaWyjazdu;
        [DisplayName("Godzina wyjazdu")]
        public DateTime GodzinaWyjazdu
        {
            get { return fGodzinaWyjazdu; }
            set { SetPropertyValue("GodzinaWyjazdu", ref fGodzinaWyjazdu, value); }
        }

        /// <summary>
        /// Przelicz passes this value to the numbering pattern as the CarBackNrReg wildcard.
        /// </summary>
        string fNumerBookingu;
        [Size(255)]
        public string NumerBookingu
        {
            get { return fNumerBookingu; }
            set { SetPropertyValue("NumerBookingu", ref fNumerBookingu, value); }
        }

        string fNumerPlomby;
        [Size(255)]
        public string NumerPlomby
        {
            get { return fNumerPlomby; }
            set { SetPropertyValue("NumerPlomby", ref fNumerPlomby, value); }
        }

        string fKrajPrzeznaczenia;
        [Size(255)]
        public string KrajPrzeznaczenia
        {
            get { return fKrajPrzeznaczenia; }
            set { SetPropertyValue("KrajPrzeznaczenia", ref fKrajPrzeznaczenia, value); }
        }

        string fNazwaStatku;
        [Size(255)]
        public string NazwaStatku
        {
            get { return fNazwaStatku; }
            set { SetPropertyValue("NazwaStatku", ref fNazwaStatku, value); }
        }

        DateTime fDataDoplyniecia;
        public DateTime DataDoplyniecia
        {
            get { return fDataDoplyniecia; }
            set { SetPropertyValue("DataDoplyniecia", ref fDataDoplyniecia, value); }
        }

        /// <summary>
        /// Computed on every read from the positions and their weighings; nothing is stored.
        /// </summary>
        [Delayed, NonPersistent]
        public List<string> OsobyWazace
        {
            get
            {
                // A ticket without positions yields an empty list rather than null.
                if (this.Pozycje.Count == 0)
                    return new List<string>();

                // Flattens all weighings, skips those with no weighing person and removes
                // duplicate names. For example, A and B on one position and A on another give [A,
                // B].
                return this.Pozycje.Select(p => p.Wazenia.Where(w => w.OsobaWazaca != null).Select(w => w.OsobaWazaca.Nazwa)).SelectMany(p => p).Distinct().ToList();
            }
        }

        /// <summary>
        /// One view model per position, ordered by goods code. Drukuj names this list as the
        /// preview data.
        /// </summary>
        [NonPersistent, Delayed]
        public List<KwitWagowy_Pozycja_ViewModel> PozycjeDrukowane
        {
            get
            {
                // A fresh list on every read, so changes to it are not kept.
                var wynik = new List<KwitWagowy_Pozycja_ViewModel>();

                // Reads TowarArt.KodTowaru for every position, so each position needs its TowarArt
                // set.
                foreach (var x in this.Pozycje.OrderBy(p => p.TowarArt.KodTowaru))
                {
                    wynik.Add(new KwitWagowy_Pozycja_ViewModel(x));
                }

                return wynik;
            }
        }

        [Delayed, NonPersistent]
        public string DaneDokumentu_KodKreskowy
        {
            get
            {
                // Document barcode data in the form "Flaga.Id.BDO_UUID". For example, flag 2, id
                // 57 and the firm's BDO_UUID X give "2.57.X". Firma must be set, because the
                // firm's BDO_UUID is read directly.
                return $"{this.Flaga}.{this.Id}.{this.Firma.BDO_UUID}";
            }
        }

        /// <summary>
        /// One entry per weighing of each printed position, so a position with 3 weighings yields 3
        /// entries.
        /// </summary>
        [Delayed, NonPersistent]
        public List<KwitWagowy_Pozycja_ViewModel> KodyKreskowe_PozycjeDrukowane
        {
            get
            {
                var wynik = new List<KwitWagowy_Pozycja_ViewModel>();

                foreach (var x in this.PozycjeDrukowane)
                {
                    // The view models from PozycjeDrukowane are copied once per weighing, and each
                    // copy gets its weighing ordinal, from 1 to the count.
                    for(var y = 0; y < x.Wazenia.Count; ++y)
                    {
                        wynik.Add(new KwitWagowy_Pozycja_ViewModel(x)
                        {
                            MasaBrutto_ALIBI_NumerWazenia = y + 1
                        });
                    }
                }

                return wynik;

            }
        }

        /// <summary>
        /// Same expansion as KodyKreskowe_PozycjeDrukowane, but each entry is built directly from
        /// the persistent position rather than from a printed view model.
        /// </summary>
        [Delayed, NonPersistent]
        public List<KwitWagowy_Pozycja_ViewModel> KodyKreskowe
        {
            get
            {
                var wynik = new List<KwitWagowy_Pozycja_ViewModel>();

                foreach (var x in this.Pozycje.OrderBy(p => p.TowarArt.KodTowaru))
                {
                    // Position order follows the goods code. For a position with 2 weighings, the
                    // entries are numbered 1 and 2.
                    for (var y = 0; y < x.Wazenia.Count; ++y)
                    {
                        wynik.Add(new KwitWagowy_Pozycja_ViewModel(x)
                        {
                            MasaBrutto_ALIBI_NumerWazenia = y + 1
                        });
                    }
                }

                return wynik;

            }
        }

        [NonPersistent, Delayed]
        public string TypDokumentu_Opis
        {
            get
            {
                try
                {
                    // Looks up the stored type code in the document-type dictionary and returns
                    // its description.
                    return Allemex.Dodatki.Slowniki.TypDokumentu.WczytajDefinicje(this.TypDokumentu).Opis;
                }
                catch
                {
                    // Any failure of the lookup, such as an unknown type code, yields an empty
                    // description instead of an exception.
                    return "";
                }
            }
            // A description names its document type: the ticket takes the type of that description.
            set { foreach (Allemex.Dodatki.TypDokumentu t in Enum.GetValues(typeof(Allemex.Dodatki.TypDokumentu))) if (t.GetDescription() == value) TypDokumentu = (int)t; }
        }

        /// <summary>
        /// The numbering series. Przelicz assigns a Numer only while this is set.
        /// </summary>
        KwitWagowy_SeriaNumeracji fSeria;
        public KwitWagowy_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// The contractor who delivers on the ticket: its contractor (the flag, a mark set in the
        /// list, does not change the parties).
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent DefinicjaKontrahenta(int flaga)
        {
            return this.Kontrahent;
        }

        /// <summary>
        /// The party who receives on the ticket: the own firm whose stamp the ticket carries.
        /// </summary>
        public Allemex.Ustawienia.xPieczatka DefinicjaOdbiorcy(int flaga)
        {
            return this.Firma;
        }

        [Delayed, NonPersistent]
        public Kontrahenci.Kontrahent_ViewModel Dostawca
        {
            get
            {
                // The delivering party as a contractor view model, created anew on each read.
                return Allemex.Kontrahenci.Kontrahent_ViewModel.Utworz(this.DefinicjaKontrahenta(Flaga));
            }
        }

        [Delayed, NonPersistent]
        public Kontrahenci.Kontrahent_ViewModel Odbiorca
        {
            get
            {
                // The receiving party, built from the firm's stamp rather than from a contractor.
                return Allemex.Kontrahenci.Kontrahent_ViewModel.Utworz(this.DefinicjaOdbiorcy(Flaga));
            }
        }

        /// <summary>
        /// Aggregated, so the positions are owned by the ticket and deleted together with it.
        /// </summary>
        [Association("KwitWagowy-KwitWagowy_Pozycja")]
        [Aggregated]
        public XPCollection<KwitWagowy_Pozycja> Pozycje
        {
            get { return GetCollection<KwitWagowy_Pozycja>("Pozycje"); }
        }


        /// <summary>
        /// Registers the label printer under its key in the shared Windows printers table, with no
        /// printer object.
        /// </summary>
        public static void SprawdzWydruki()
        {
            // The key check makes repeated calls harmless: an existing entry is left unchanged.
            if(!ElzabSoftOmega.Win32.WlasneSterowniki.WindowsPrinters.ContainsKey("LabelNiquelina"))
            {
                ElzabSoftOmega.Win32.WlasneSterowniki.WindowsPrinters.Add("LabelNiquelina", null);
            }
        }

        /// <summary>
        /// Creates Kontener_Historia records in the ticket's session for positions whose picked-up,
        /// replaced or returned container is one of the warehouse's container locations. Nothing
        /// checks for earlier records, so each call adds a new set. Magazyn must be set.
        /// </summary>
        public void AktualizujKontenery()
        {
            // Only warehouse locations whose location object is of the container type count.
            var ml = Magazyn.Lokalizacje.Where(p => p.LokalizacjaObj != null && p.LokalizacjaObj.TypLokalizacji == KatalogLokalizacji.TypLokalizacjiEnum.Kontener);
            // Container codes are collected into an array, so the position filters below compare
            // positions against plain codes.
            var mlstr = ml.Select(p => p.LokalizacjaObj.Kod).ToArray();

            // First pass: positions with a picked-up container. Each one gets a pickup record at
            // Kolejnosc 1, with masses, codes, contractor name and impurities.
            foreach (var x in this.Pozycje.Where(p => p.KontenerPobierany != null && mlstr.Contains(p.KontenerPobierany.Kod)))
            {
                // First cannot come up empty here, because the filter above only lets through
                // codes found in these same locations.
                var kon = Magazyn.Lokalizacje.First(p => p.LokalizacjaObj != null &&  p.LokalizacjaObj.Kod == x.KontenerPobierany.Kod);

                // Each record reads x.Formacja.UUID and x.Odpad.Towar.Typ, so the position's
                // formation and waste with its goods must be present.
                var his = new Kontener_Historia(this.Session)
                {
                    DataCzynnosci = this.DataZamkniecia == DateTime.MinValue ? this.DataDostawy : this.DataZamkniecia,
                    DataWstawienia = DateTime.Now,
                    Dokument = this,
                    Formacja = x.Formacja,
                    Kolejnosc = 1,
                    Krok = Kontener_Proces.Odbior,
                    Kontener = kon,
                    MasaNetto = x.MasaNetto,
                    Pozycja = x,
                    Odbior = Kontener_Pozycja_Odbior.Zdepowany,
                    KodTowaru = x.KodTowaru,
                    KodMaterialu = x.KodOdpadu,
                    Kontrahent = Kontrahenci.Kontrahent_ViewModel.Utworz(this.Kontrahent)?.Nazwa,
                    Masa = x.MasaTowaru,
                    FormacjaUUID = x.Formacja.UUID,
                    DokumentUUID = x.Dokument.UUID,
                    PozycjaDokumentu_UUID = x.UUID,
                    TypFormacji = x.Formacja.TypFormacji,
                    StanPozycji = x.Odpad.Towar.Typ,
                    Zanieczyszczenia = x.Zanieczyszczenie,
                    LiczbaPozycji = 2                    
                };
            }

            // Second pass: replaced containers. These get a shorter pickup record at Kolejnosc 2,
            // marked as emptied, with no masses or codes.
            foreach (var x in this.Pozycje.Where(p => p.KontenerZastepowany != null && mlstr.Contains(p.KontenerZastepowany.Kod)))
            {
                var kon = Magazyn.Lokalizacje.First(p => p.LokalizacjaObj != null &&  p.LokalizacjaObj.Kod == x.KontenerZastepowany.Kod);

                var his = new Kontener_Historia(this.Session)
                {
                    DataCzynnosci = this.DataZamkniecia == DateTime.MinValue ? this.DataDostawy : this.DataZamkniecia,
                    DataWstawienia = DateTime.Now,
                    Dokument = this,
                    Formacja = x.Formacja,
                    Kolejnosc = 2,
                    Krok = Kontener_Proces.Odbior,
                    Kontener = kon,
                    Odbior = Kontener_Pozycja_Odbior.Oproznony,
                    FormacjaUUID = x.Formacja.UUID,
                    DokumentUUID = x.Dokument.UUID,
                    PozycjaDokumentu_UUID = x.UUID,
                    LiczbaPozycji = 2
                };
            }


            // Third pass: returned containers. These get a return record at Kolejnosc 3 with the
            // same detail as a pickup. One position can appear in all three passes.
            foreach (var x in this.Pozycje.Where(p => p.KontenerZwracany != null && mlstr.Contains(p.KontenerZwracany.Kod)))
            {
                var kon = Magazyn.Lokalizacje.First(p => p.LokalizacjaObj != null && p.LokalizacjaObj.Kod == x.KontenerZwracany.Kod);

                var his = new Kontener_Historia(this.Session)
                {
                    DataCzynnosci = this.DataZamkniecia == DateTime.MinValue ? this.DataDostawy : this.DataZamkniecia,
                    DataWstawienia = DateTime.Now,
                    Dokument = this,
                    Formacja = x.Formacja,
                    Kolejnosc = 3,
                    Krok = Kontener_Proces.Zwrot,
                    Kontener = kon,
                    Odbior = Kontener_Pozycja_Odbior.Zdepowany,
                    KodTowaru = x.KodTowaru,
                    KodMaterialu = x.KodOdpadu,
                    Kontrahent = Kontrahenci.Kontrahent_ViewModel.Utworz(this.Kontrahent)?.Nazwa,
                    Masa = x.MasaTowaru,
                    Pozycja = x,
                    FormacjaUUID = x.Formacja.UUID,
                    DokumentUUID = x.Dokument.UUID,
                    PozycjaDokumentu_UUID = x.UUID,
                    TypFormacji = x.Formacja.TypFormacji,
                    StanPozycji = x.Odpad.Towar.Typ,
                    Zanieczyszczenia = x.Zanieczyszczenie,
                    LiczbaPozycji = 2
                };
            }
        }

        /// <summary>
        /// Brings the header in line with its positions. Net mass and impurities are sums over all
        /// positions; gross and tare too when the positions were weighed (carry gross or tare),
        /// else the ticket keeps its weighed gross and tare. Without positions net is gross - tare.
        /// The waste and goods codes are taken from the first position only.
        /// </summary>
        public void Przelicz()
        {
            // The count is written only when it differs from the number of positions.
            if (this.LiczbaPozycji != this.Pozycje.Count)
                this.LiczbaPozycji = this.Pozycje.Count;

            if (this.Pozycje.Count > 0)
            {
                // Totals take over gross and tare only when some position was weighed. For
                // example, gross 1200 and 800 with tare 200 and 100 give a header gross of 2000
                // and tare of 300.
                if (this.Pozycje.Any(p => p.MasaBrutto != 0 || p.MasaTara != 0))
                {
                    this.MasaBrutto = this.Pozycje.Sum(p => p.MasaBrutto);
                    this.MasaTara = this.Pozycje.Sum(p => p.MasaTara);
                }
                // Net and impurities are always position sums when positions exist, even if the
                // header gross and tare were kept.
                this.MasaNetto = this.Pozycje.Sum(p => p.MasaNetto);
                this.MasaZanieczyszczen = this.Pozycje.Sum(p => p.Zanieczyszczenie);
            }
            else
                this.MasaNetto = this.MasaBrutto - this.MasaTara;

            // With no positions, both codes become empty strings rather than null.
            this.KodOdpadu = this.Pozycje.Count > 0 ? this.Pozycje[0].KodOdpadu : "";
            this.KodTowaru = this.Pozycje.Count > 0 ? this.Pozycje[0].KodTowaru : "";

            // A number is assigned only while the ticket has none, so an existing number is
            // never replaced. It runs after the totals because the pattern can include the net
            // mass. Seria must be set at this point.
            if (string.IsNullOrEmpty(this.Numer) && this.Seria != null)
            {
                var sn = new Allemex.Dodatki.Slowniki.Seria(this.Session, KlongMapowyHelper.KlongOttherPaternsEnum.KwitWagowy);
                    

                // Loads the extra numbering patterns of the ticket's series, by its Id.
                var KlongOttherPatterns = KlongMapowyHelper.GetOttherPatterns(this.Session, KlongMapowyHelper.KlongOttherPaternsEnum.KwitWagowy, this.Seria.Id);

                // Values the numbering pattern may substitute. The firm fields use
                // null-conditional access, so a ticket with no firm leaves those wildcards null
                // instead of failing.
                var WildCardsSet = new KlongMapowyHelper.klong_indexes_layout()
                {
                    UserName = Allemex.Dodatki.Uzytkownik.Zalogowany?.Nazwa,
                    DocumentCurrWeight = this.MasaNetto,
                    CustomerManualNo = this.NumerDostawy,
                    CustomerName1 = this.Firma?.Nazwa,
                    CustomerName2 = this.Firma?.PCC3_NazwaSkrocona,
                    CustomerNip = this.Firma?.NIP,
                    CustomerCodeNo = this.Firma?.NumerRejestrowy,
                    Comment = this.Komentarz,
                    CarFrontNrReg = this.NumerRejestracyjny,
                    CarBackNrReg = this.NumerBookingu,
                    CarDriverAllData = this.NazwaKierowcy,
                    BDOCustomerCodeNo = this.Firma?.NumerRejestrowy_BDO
                };

                // The numbering object builds the number from the patterns and the wildcard
                // values.
                this.Numer = sn.GetNumber(WildCardsSet, KlongOttherPatterns);
            }           
        }


        /// <summary>
        /// Makes the WZ waste document of the ticket: its parties, warehouse and date, a line per
        /// ticket line with the line's net mass, numbered by its series and totalled, with its
        /// stock effect (xWZOdpady.ZapiszMagazyn); the ticket then points at the document.
        /// </summary>
        public xWZOdpady GenerujWZ()
        {
            // The WZ is created in the ticket's own session with the default WZ series and a new
            // GUID, which every line copies as UUID_Dokumentu.
            var wz = new xWZOdpady(this.Session)
            {
                Kontrahent = this.Kontrahent, Transportujacy = this.Transportujacy, Magazyn = this.Magazyn,
                Oddzial = this.Oddzial, Firma = this.Firma, DataWystawienia = this.DataWystawienia,
                UUID = Guid.NewGuid().ToString(),
                Seria = WZOdpadySeria.PobierzDomyslna(this.Session)
            };
            int lp = 0;
            foreach (var poz in this.Pozycje.OrderBy(p => p.Lp))
                new xWZOdpadyPozycja(this.Session)
                {
                    // Each line records the ticket and the position it came from through the
                    // source type, source id and source position id. Quantity is the position's
                    // net mass.
                    Dokument = wz, Lp = ++lp, UUID = Guid.NewGuid().ToString(), UUID_Dokumentu = wz.UUID, DataWystawienia = wz.DataWystawienia,
                    NazwaTowaru = poz.NazwaTowaru, KodOdpadu = poz.KodOdpadu, RodzajOdpadu = poz.RodzajOdpadu, Jednostka = poz.Jednostka,
                    IloscTowaru = poz.MasaNetto, CenaNetto = poz.CenaNetto, WartoscNetto = poz.WartoscNetto,
                    TypDokumentuZrodlowego = (int)Allemex.Dodatki.TypDokumentu.KwitWagowy, IdDokumentuZrodlowego = this.Id, IdPozycjiDokumentuZrodlowego = poz.Id
                };
            // The number is assigned before Przelicz and the first save, so the stored WZ already
            // carries it.
            WZOdpadySeria.GenerujNumer(wz);
            wz.Przelicz();
            wz.Zapisz();
            // The lines are saved one by one after the WZ.
            foreach (var poz in wz.Pozycje) poz.Save();
            // Stored (the WZ and its lines have their ids), it takes its stock effect as the WZ window's OK writes it.
            if (Session is UnitOfWork uow) uow.CommitChanges();
            // Writes the stock effect, then saves the WZ again so that anything this step changed
            // is stored.
            wz.ZapiszMagazyn();
            wz.Zapisz();
            // Passes the WZ's type, id, number and date to UstawDokumentMagazynowy, so the ticket
            // points at its warehouse document.
            this.UstawDokumentMagazynowy(Allemex.Dodatki.TypDokumentu.WZOdpady, wz.Id, wz.Numer, wz.DataWystawienia);
            return wz;
        }

        /// <summary>An object of the ticket read in another session (null stays null).</summary>
        T W<T>(Session s, T o) where T : XPBaseObject => o == null ? null : (T)s.GetObjectByKey(o.GetType(), o.Session.GetKeyValue(o));

        /// <summary>
        /// A new FPOM of the ticket in the given session (typed number, saved in its window): the
        /// ticket's contractor, warehouse, branch, date, vehicle and masses, a line per ticket line
        /// (gross = net + impurities, waste mass = net, price and value).
        /// </summary>
        public xFPOM NowyFPOM(Session s)
        {
            // Each referenced object is re-read through W in session s, so the FPOM never mixes
            // objects from the ticket's session. It starts with Bufor set and the ticket's header
            // masses.
            var fpom = new xFPOM(s) { Kontrahent = W(s, Kontrahent), Magazyn = W(s, Magazyn), Oddzial = W(s, Oddzial), Firma = W(s, Firma), DataWystawienia = DataWystawienia.Date, NumerRejestracyjny = NumerRejestracyjny, IloscBrutto = MasaBrutto, Tara = MasaTara, IloscNetto = MasaNetto, Bufor = true };
            foreach (var poz in Pozycje.OrderBy(p => p.Lp))
                new xFPOMPozycja(s)
                {
                    // Line gross is net plus impurities. For example, net 950 with impurities 50
                    // gives gross 1000, and the impurities are marked as a quantity.
                    Dokument = fpom, Kontrahent = fpom.Kontrahent, Magazyn = fpom.Magazyn, Oddzial = fpom.Oddzial, DataWystawienia = fpom.DataWystawienia, Towar = W(s, poz.TowarArt),
                    NazwaTowaru = poz.NazwaTowaru, KodTowaru = poz.KodTowaru, KodOdpadu = poz.KodOdpadu, RodzajOdpadu = poz.RodzajOdpadu, Jednostka = poz.Jednostka,
                    MasaBrutto = poz.MasaNetto + poz.Zanieczyszczenie, Zanieczyszczenia = poz.Zanieczyszczenie, Zanieczyszczenia_Typ = Allemex.Dodatki.RodzajZanieczyszczen.Ilosciowe,
                    MasaOdpadow = poz.MasaNetto, CenaNetto = poz.CenaNetto
                }.ObliczWartosci();
            return fpom;
        }

        /// <summary>A new PZ waste receipt of the ticket in the given session (numbered when its window saves it): parties, warehouse, vehicle, driver and a line per ticket line with its net mass.</summary>
        public xPZOdpady NowyPZ(Session s)
        {
            // The ticket's Id is stored as the source document. Vehicle and driver details are
            // copied as text.
            var pz = new xPZOdpady(s)
            {
                Kontrahent = W(s, Kontrahent), Transportujacy = W(s, Transportujacy), Magazyn = W(s, Magazyn), Oddzial = W(s, Oddzial), DataWystawienia = DataWystawienia.Date,
                NumerRejestracyjnyPojazdu = NumerRejestracyjny, Pojazd = Pojazd, NazwaKierowcy = NazwaKierowcy, PeselKierowcy = PeselKierowcy, DowodKierowcy = DowodKierowcy,
                Komentarz = Komentarz, DokumentZrodlowy = Id
            };
            int lp = 0;
            // Lines are added through the receipt's collection and renumbered from 1 in the
            // ticket's Lp order.
            foreach (var poz in Pozycje.OrderBy(p => p.Lp))
                pz.Pozycje.Add(new xPZOdpadyPozycja(s)
                {
                    Lp = ++lp, NazwaTowaru = poz.NazwaTowaru, KodTowaru = poz.KodTowaru, KodOdpadu = poz.KodOdpadu, Jednostka = poz.Jednostka, IloscBrutto = poz.MasaNetto + poz.Zanieczyszczenie,
                    Zanieczyszczenia = poz.Zanieczyszczenie, Zanieczyszczenia_Typ = Allemex.Dodatki.RodzajZanieczyszczen.Ilosciowe, IloscTowaru = poz.MasaNetto, CenaNetto = poz.CenaNetto, WartoscNetto = poz.WartoscNetto
                });
            return pz;
        }

        /// <summary>A new DW waste document of the ticket in the given session: warehouse, branch, date, the ticket as its source, a line per ticket line with its net mass.</summary>
        public xDWOdpady NowyDW(Session s)
        {
            // The ticket is marked as the source by its type and Id. The date drops its time part.
            var dw = new xDWOdpady(s) { Magazyn = W(s, Magazyn), Oddzial = W(s, Oddzial), Firma = W(s, Firma), DataWystawienia = DataWystawienia.Date, Komentarz = Komentarz, DokumentZrodlowy_Typ = Allemex.Dodatki.TypDokumentu.KwitWagowy, DokumentZrodlowy = Id };
            // Each line is tied to the DW through its Dokument property and carries the ticket's
            // driver name and registration number.
            foreach (var poz in Pozycje.OrderBy(p => p.Lp))
                new xDWOdpady_Pozycja(s) { Dokument = dw, NazwaTowaru = poz.NazwaTowaru, KodOdpadu = poz.KodOdpadu, RodzajOdpadu = poz.RodzajOdpadu, Jednostka = poz.Jednostka, IloscTowaru = poz.MasaNetto, CenaNetto = poz.CenaNetto, Kierowca = NazwaKierowcy, NumerRejestracyjny = NumerRejestracyjny };
            return dw;
        }

        /// <summary>A new equipment receipt (PZ Sprzęt) of the ticket in the given session: warehouse, branch, a line per ticket line (goods and waste code, net mass as quantity, value).</summary>
        public Allemex.Odpady.ZSEiE.PWSprzet NowyPZSprzet(Session s)
        {
            // Only warehouse, branch, date and comment come from the header. The contractor is not
            // copied.
            var pz = new Allemex.Odpady.ZSEiE.PWSprzet(s) { Magazyn = W(s, Magazyn), Oddzial = W(s, Oddzial), DataWystawienia = DataWystawienia.Date, Komentarz = Komentarz };
            foreach (var poz in Pozycje.OrderBy(p => p.Lp))
                pz.Pozycje.Add(new Allemex.Odpady.ZSEiE.PWSprzet_Pozycja(s) { KodTowaru = poz.KodTowaru, RodzajOdpadu = poz.RodzajOdpadu, RodzajOdpaduOznaczKod = poz.KodOdpadu, Ilosc = poz.MasaNetto, WartoscNetto = poz.WartoscNetto });
            // The header quantity is the sum of the line quantities: lines of 120.5 and 79.5 give
            // 200.
            pz.IloscTowaru = pz.Pozycje.Sum(p => p.Ilosc);
            // Przelicz runs after the quantity is set, so it works on the filled header.
            pz.Przelicz();
            return pz;
        }

        public void Drukuj(bool Podglad, string UUID)
        {
            // The helper supplies a separate session for printing, and its BeforePrint hook runs
            // before output.
            var helper = new PrintOperationHelper();
            var s = helper.GetSession(this.Session);
            // The ticket is re-read from the database by Id into the print session, which needs
            // the ticket to have been saved already.
            var kw = s.GetObjectByKey<KwitWagowy>(this.Id, true);

            // Recalculates and saves the re-read copy, so its totals and any new number are stored
            // before they are printed.
            kw.Przelicz();
            kw.Save();

            var w = new xKwitWagowy(kw);

            // The print options carry both the printable model and the ticket object, name the
            // report "KwitWagowy", ask for one copy and preview the PozycjeDrukowane list.
            var opcje = new EscPosLibrary.Printer.Opcje()
            {
                KodToweru = EscPosLibrary.Printer.Opcje.KodeToweryEnum.b,
                KwitWagowyData = w,
                KwitWagowyObiekt = kw,
                NazwaRaportu = "KwitWagowy",
                Drukuj = Podglad,
                PodgladDrukarki = xPodgladDrukarki.WywolanieProceduryDrukujCoToNazwa,
                IloscWydruków = 1,
                PozycjeDoKodMoreCode = new List<string>(),
                PozycjeDoPodgladu = new List<string> { "PozycjeDrukowane" },
                UUID = UUID,
                PrzedDrukiem = (a) => helper.BeforePrint(this.GetType(), s, a),
                ZnakAZamiennik = new List<Tuple<string, string>>
                    {
                        new Tuple<string, string>("Ą", "A"),
                        new Tuple<string, string>("Ć", "C"),
                        new Tuple<string, string>("Ę", "E"),
                        new Tuple<string, string>("Ł", "L"),
                        new Tuple<string, string>("Ń", "N"),
                        new Tuple<string, string>("ń", "n"),
                        new Tuple<string, string>("Ó", "O"),
                        new Tuple<string, string>("Ś", "S"),
                        new Tuple<string, string>("Ż", "Z"),
                        new Tuple<string, string>("Ź", "Z"),
                    },
                ZnajdzPodglad = (a) =>
                {
                    // Apostrophes in the report name are doubled because the name is placed inside
                    // a quoted SQL literal.
                    var nazwaRaportu = (a.NazwaRaportu ?? "").Replace("'", "''");

                    var proc = s.ExecuteScalar(new OperationParameter(@"SELECT P.Id
                        FROM Ustawienia_Drukowanie P
                        WHERE P.Nazwa = '" + nazwaRaportu + @"'"));

                    // When a print setting with the report's name exists, its Id is used.
                    if(proc != null)
                    {
                        return int.Parse(proc.ToString());
                    }

                    // Otherwise the highest Id among the settings named "Puste" is used.
                    proc = s.ExecuteScalar(new OperationParameter(@"SELECT max(P.Id)
                        FROM Ustawienia_Drukowanie P
                        WHERE P.Nazwa = '" + "Puste" + @"'"));

                    return int.Parse(proc.ToString());
                },
                PodgladKodKreskowy = new List<Tuple<string, string>> { new Tuple<string, string>("KodKreskowy", this.DaneDokumentu_KodKreskowy) },
                KodKreskowy = new[]
                {
                    new EscPosLibrary.Printer.KodKreskowyOpcje()
                    {
                        // The barcode is printed ahead of the document, as CODE93.
                        PrintBeforeDocument = true,
                        Rodzaj = EscPosLibrary.Printer.KodKreskowyOpcje.KodKreskowyeRodzajEnum.CODE93,
                        PobierzDane = (a, b) => 
                        {
                            // Per-position data is used only when the barcode is asked for exactly
                            // one position view model.
                            var pozycje = a as KwitWagowy_Pozycja_ViewModel[];

                            if (pozycje != null)
                            {
                                if (pozycje.Length == 1)
                                {
                                    var poz = pozycje[0];
                                    // Position barcode data has the form "ParentID.Id.TowarUUID".
                                    return $"{poz.ParentID}.{poz.Id}.{poz.TowarUUID}";
                                }
                            }

                            // For anything else, the default data passed in by the printing
                            // library is returned unchanged.
                            return b;
                        }
                    }
                }
            };

            EscPosLibrary.Printer.PrinterHelper.Drukuj(opcje);
            
        }

        string fTyp;
        /// <summary>The ticket's kind: "PZ" for an intake, "PDS" for equipment processing.</summary>
        [Size(255)]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }

        bool fWagowano;
        /// <summary>Whether the masses come from the scale; a ticket not weighed carries WagaReczna.</summary>
        public bool Wagowano
        {
            get { return fWagowano; }
            set { SetPropertyValue("Wagowano", ref fWagowano, value); }
        }

        decimal fWagaReczna;
        /// <summary>The mass entered by hand for a ticket that was not weighed.</summary>
        public decimal WagaReczna
        {
            get { return fWagaReczna; }
            set { SetPropertyValue("WagaReczna", ref fWagaReczna, value); }
        }

        bool fWydrukowano;
        public bool Wydrukowano
        {
            get { return fWydrukowano; }
            set { SetPropertyValue("Wydrukowano", ref fWydrukowano, value); }
        }

        bool fUsunieto;
        public bool Usunieto
        {
            get { return fUsunieto; }
            set { SetPropertyValue("Usunieto", ref fUsunieto, value); }
        }

        /// <summary>The weighing date: the ticket's date of issue.</summary>
        [NonPersistent]
        public DateTime DataWagowania => DataWystawienia;

        /// <summary>
        /// Read-only aliases that expose the stored mass, impurity and number fields under shorter
        /// names.
        /// </summary>
        [NonPersistent]
        public decimal Brutto => MasaBrutto;

        [NonPersistent]
        public decimal Tara => MasaTara;

        [NonPersistent]
        public decimal Zanieczyszczenie => MasaZanieczyszczen;

        [NonPersistent]
        public string NumerPelny => Numer;

        /// <summary>Taken from the first line, as Przelicz takes the goods code.</summary>
        [NonPersistent]
        public string NazwaTowaru => Pozycje.Count > 0 ? Pozycje[0].NazwaTowaru : "";

        /// <summary>
        /// Taken from the first position, or an empty string when there are no positions.
        /// </summary>
        [NonPersistent]
        public string ProduktOdpadowy => Pozycje.Count > 0 ? Pozycje[0].ProduktOdpadowy : "";
    }
}
