/*
 * Stores a waste purchase document (xUKS, table dokumenty_uks) and its lines (xUKS_Pozycja, table
 * pozycje_uks) through DevExpress XPO. A new document takes its defaults from Settings and is
 * saved as it is built, so its database Id exists before lines or the stored procedure use it.
 * Lines attach to the header through one aggregated association. That collection feeds the totals
 * in Zapisz, the rows of the PCC-3 preview and UsunPozycje. WartoscSlownie and Gotowka_Info turn
 * the header value into printable text, and Przelicz runs a stored procedure keyed by Id and then
 * reloads the object.
 */
using Allemex.Odpady;
using DevExpress.XtraReports.UI;
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design;
using System.Security.AccessControl;
using DevExpress.XtraEditors.Controls;
using System.Net.Http;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.Drawing.Printing;
namespace Allemex.Odpady
{
    [Persistent("dokumenty_uks")]
    [OptimisticLocking(true)]
    public partial class xUKS : XPLiteObject
    {
        #region Pola Magazynow

        /// <summary>
        /// The setters of these backing fields write the field directly and raise no XPO change
        /// notification. Properties without a Persistent attribute map to a column named after the
        /// property.
        /// </summary>
        private int     fId;
        /// <summary>
        /// OptimisticLocking(true) on the class makes XPO keep a lock column and refuse to save a
        /// row that another session has changed since it was loaded.
        /// </summary>
        private Allemex.Kontrahenci.xKontrahent fKontrahent = null;
        private Allemex.Dodatki.GrupaKosztow fGrupaKosztow = null;
		private string fNumer = "";
        private string fNumerRejestracyjny;
        private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        private bool    fBDO_Przeslij;
        private string  fWystawil;
        private bool    fBezMagazynu;
        private Magazyn fMagazyn = null;
        private int     fIdKeo;
        private DateTime fDataWystawienia;
        private string  fZrodloPochodzenia;
        private string fKomentarz;
        private bool    fArchiwalny;
        /// <summary>
        /// Zapisz fills fMasaOdpadow and fWartoscOdpadow from the lines. The PCC preview reads
        /// fWartoscPodatku back exactly as stored.
        /// </summary>
        private decimal fMasaOdpadow;
        private decimal fWartoscOdpadow;
        private decimal fWartoscPodatku;
        private bool    fFlaga_ZaplaconoPCC;
        private Allemex.Kasa.xRejestrKasowy fKasa = null;
        private int fFlaga = 0;
        private Allemex.Ustawienia.UKSSeria fSeria = null;
        private bool    fBezKasy;
		private Allemex.Dodatki.Slowniki.FormaPlatnosci fFormaPlatnosci;
		private Allemex.Ustawienia.xPieczatka fFirma;
		public xUKS()
        {
            
        }
        public xUKS(Session session)
         : base(session)
        {
			// A new document takes its default series, company stamp and warehouse from Settings
			// and is saved at once, so it gets a generated Id straight away. Przelicz and the item
			// rows depend on that Id. A row being loaded keeps what is stored.
			if (Id == 0 && !Session.IsObjectsLoading)
            {
				// Settings supplies the series, stamp and warehouse references, and
				// DataWystawienia takes the local clock time, time of day included.
				Seria = Allemex.Ustawienia.Settings.UKS;
                DataWystawienia = DateTime.Now;
                Firma = Allemex.Ustawienia.Settings.Firma;
                Magazyn = Allemex.Ustawienia.Settings.Magazyn_;
                Save();
            }
		}
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

		/// <summary>
		/// Key(true) lets the database generate the value, so Id stays 0 until the first save, and
		/// Nowy reads true until then.
		/// </summary>
		[Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                fId = value;
            }
        }
        /// <summary>
        /// The column holds the referenced contractor's key. The lines keep their own kontrahent_id
        /// as a plain int that is not tied to this reference.
        /// </summary>
        [Persistent("kontrahent_id")]
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get
            {
                return fKontrahent;
            }
            set
            {
                fKontrahent = value;
            }
        }
        public Allemex.Dodatki.GrupaKosztow GrupaKosztow
        {
            get
            {
                return fGrupaKosztow;
            }
            set
            {
                fGrupaKosztow = value;
            }
        }
        [Persistent("numer"), Size(255)]
		public string Numer
		{
			get
			{
				return fNumer;
			}
			set
			{
				fNumer = value;
			}
		}
        [Size(255)]
        public string NumerRejestracyjny
        {
            get
            {
                return fNumerRejestracyjny;
            }
            set
            {
                fNumerRejestracyjny = value;
            }
        }
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get
            {
                return fOddzial;
            }
            set
            {
                fOddzial = value;
            }
        }
        [DisplayName("BDO")]
        public bool BDO_Przeslij
        {
            get
            {
                return fBDO_Przeslij;
            }
            set
            {
                fBDO_Przeslij = value;
            }
        }
        [Size(255)]
        public string Wystawil
        {
            get
            {
                return fWystawil;
            }
            set
            {
                fWystawil = value;
            }
        }
        [DisplayName("Bez skutku magazynowego")]
        public bool BezMagazynu
        {
            get
            {
                return fBezMagazynu;
            }
            set
            {
                fBezMagazynu = value;
            }
        }
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get
            {
                return fMagazyn;
            }
            set
            {
                fMagazyn = value;
            }
        }
        /// <summary>
        /// IdKeo is a bare int here, while each line keeps KEO as an object reference in its own
        /// id_keo column.
        /// </summary>
        [Persistent("id_keo")]
        public int IdKeo
        {
            get
            {
                return fIdKeo;
            }
            set
            {
                fIdKeo = value;
            }
        }
        [Persistent("data_wystawienia")]
        [DisplayName("Data wystawienia")]
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set
            {
                fDataWystawienia = value;
            }
        }
        [Persistent("zrodlo_pochodzenia"), Size(255)]
        public string ZrodloPochodzenia
        {
            get
            {
                return fZrodloPochodzenia;
            }
            set
            {
                fZrodloPochodzenia = value;
            }
        }
        [Size(255), Persistent("komentarz")]
        public string Komentarz
        {
            get
            {
                return fKomentarz;
            }
            set
            {
                fKomentarz = value;
            }
        }
        [DisplayName("Archiwalny")]
        public bool Archiwalny
        {
            get
            {
                return fArchiwalny;
            }
            set
            {
                fArchiwalny = value;
            }
        }
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow
        {
            get
            {
                return fMasaOdpadow;
            }
            set
            {
                fMasaOdpadow = value;
            }
        }
        [Persistent("wartosc_odpadow")]
        public decimal WartoscOdpadow
        {
            get
            {
                return fWartoscOdpadow;
            }
            set
            {
                fWartoscOdpadow = value;
            }
        }
        [Persistent("wartosc_podatku")]
        public decimal WartoscPodatku
        {
            get
            {
                return fWartoscPodatku;
            }
            set
            {
                fWartoscPodatku = value;
            }
        }
        [DisplayName("PCC (zapłacono)")]
        public bool Flaga_ZaplaconoPCC
        {
            get
            {
                return fFlaga_ZaplaconoPCC;
            }
            set
            {
                fFlaga_ZaplaconoPCC = value;
            }
        }
        [Persistent("id_kasy")]
        public Allemex.Kasa.xRejestrKasowy Kasa
        {
            get
            {
                return fKasa;
            }
            set
            {
                fKasa = value;
            }
        }
        [DisplayName("Flaga")]
        public int Flaga
        {
            get
            {
                return fFlaga;
            }
            set
            {
                fFlaga = value;
            }
        }
        [Persistent("id_serii")]
        public Allemex.Ustawienia.UKSSeria Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                fSeria = value;
            }
        }
        public bool BezKasy
        {
            get
            {
                return fBezKasy;
            }
            set
            {
                fBezKasy = value;
            }
        }
        public Allemex.Dodatki.Slowniki.FormaPlatnosci FormaPlatnosci
        {
            get
            {
                return fFormaPlatnosci;
            }
            set
            {
                fFormaPlatnosci = value;
            }
        }
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get
            {
                return fFirma;
            }
            set
            {
                fFirma = value;
            }
        }
        private bool fDeklaracja;
        /// <summary>
        /// Set on a purchase kept as a declaration; the list's date-range view leaves these out.
        /// </summary>
        [Persistent("deklaracja")]
        public bool Deklaracja
        {
            get
            {
                return fDeklaracja;
            }
            set
            {
                fDeklaracja = value;
            }
        }
        /// <summary>
        /// The property is read/write, so XPO stores its computed text in an unlimited-size column
        /// on save. A loaded value is dropped by the empty setter, and the getter recomputes from
        /// fWartoscOdpadow each time. For 1234.567 the value rounds to 1234.57, giving 1234 złoty
        /// and 57 grosze, which SlowieZl and SlowieGr spell out and join with a space.
        /// </summary>
        [Size(-1), DisplayName("Wartość słownie"), DelayedAttribute()]
        public string WartoscSlownie
        {
            get
            {
                // Rounding to two places comes before the split. That way 1234.999 becomes 1235.00
                // and gives 1235 and 0, not 1234 and a fraction that rounds up to 100 grosze.
                decimal a = Math.Round(fWartoscOdpadow, 2);
                int a2 = (int)a;
                // The fraction left after removing the whole part is rounded again before it is
                // scaled, so the cast to int always sees a whole number of grosze, 0 to 99 for a
                // positive value.
                int a3 = (int)(Math.Round(a - (decimal)a2, 2) * 100m);
                return Allemex.Tools.Liczby.SlowieZl(a2) + " " + Allemex.Tools.Liczby.SlowieGr(a3);
            }
            set
            {
            }
        }
        #endregion
        #region Asocjacje
        /// <summary>
        /// Aggregated makes XPO delete the lines together with the document. The association name
        /// must match the one on xUKS_Pozycja.Dokument for the two ends to pair. GetCollection
        /// loads the lines on first access and then keeps them in the session.
        /// </summary>
        [Association("xUKS-xUKS_Pozycja"), Aggregated()]
        public XPCollection<xUKS_Pozycja> Pozycje
		{
			get
			{
				return GetCollection<xUKS_Pozycja>("Pozycje");
			}
		}
        #endregion
        /// <summary>
        /// Formats the value with two decimals in the culture from Funkcje.cult and appends the
        /// currency of the linked cash register. It dereferences Kasa, so a document without a
        /// register cannot produce this text.
        /// </summary>
        [Delayed(), NonPersistent()]
        public string Gotowka_Info
        {
            get
            {
                return fWartoscOdpadow.ToString("N2", Allemex.Tools.Funkcje.cult) + " " + Kasa.Waluta;
            }
        }
        #region Usuwanie
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]private List<int> fDoUsuniecia = null; [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]private bool fUsuwanie = false;
        /// <summary>
        /// Held in memory only and null until assigned, so a caller must create the list before
        /// adding Ids to it.
        /// </summary>
        [NonPersistent()]
        public List<int> DoUsuniecia
        {
            get
            {
                return fDoUsuniecia;
            }
            set
            {
                fDoUsuniecia = value;
            }
        }
        #endregion

        #region Overloady
        /// <summary>
        /// Reads true while the generated key is still 0 or below, that is, before the first save.
        /// Assigned values are discarded.
        /// </summary>
        [NonPersistent()]
        public bool Nowy
        {
            get
            {
                if (fId > 0)
                { return false; }
                { return true; }
            }
            set
            {
            }
        }
        #endregion
        #region Metody
        #region Przeliczenia
        /// <summary>
        /// The stored procedure gets the Id as its only argument, so the document must already be
        /// in the database. Reload then refreshes this object from the row, so values the procedure
        /// writes show up here and stale in-memory ones are replaced.
        /// </summary>
        public void Przelicz()
        {
            Session.ExecuteSprocGetResultSet("xUKS_Przelicz", new OperandValue(Id));
            Reload();
        }
        #endregion
        #region Usuwanie
        /// <summary>
        /// Iterates over a ToList copy, because Delete removes a line from the aggregated
        /// collection, and changing a collection while enumerating it throws. Matching is by Id, so
        /// lines not yet saved all share Id 0, and passing one of them deletes every unsaved line.
        /// </summary>
        public void UsunPozycje(xUKS_Pozycja Pozycja)
        {
            foreach (xUKS_Pozycja kpt in GetCollection<xUKS_Pozycja>("Pozycje").ToList())
            {
                if (kpt.Id == Pozycja.Id)
                {
                    kpt.Delete();
                }
            }
        }
        #endregion
        #region Poprawki
        public static void Popraw()
        {
            
        }
        #endregion
        #region drukowanie i podglad

        #region Drukowanie para dokumentów
        public void Drukuj(Boolean Podglad, string UUID)
        {
        }
        public static void SprawdzWydruki()
        {
            
        }
        /// <summary>
        /// Stores the document once it has a number (as the purchase document wants one; a message
        /// says it is missing), with its lines' mass and net value summed into the header.
        /// </summary>
        public bool Zapisz()
        {
            // A null number becomes empty, and surrounding spaces are trimmed and stay trimmed
            // even when the check below fails, so an all-space number counts as missing.
            Numer = (Numer ?? "").Trim();
            if (Numer.Length == 0)
            {
                iMessageBox.Show("Brak numeru dokumentu.");
                return false;
            }
            // The totals are rebuilt from the lines on every call, and an empty collection gives
            // 0. For lines of 1.5 and 2.25 in mass worth 100 and 50.40, the header gets 3.75 and
            // 150.40. The header's own tax value is left as it is.
            MasaOdpadow = Pozycje.Sum(p => p.MasaOdpadow);
            WartoscOdpadow = Pozycje.Sum(p => p.WartoscNetto);
            // Save comes only after both totals are set, so the stored header matches its lines at
            // that moment.
            Save();
            return true;
        }
        public void Drukuj(Boolean podglad)
        {

        }
        #endregion


        public void Drukuj3()
        {

            
        }
        #endregion
        #region Drukowanie
        public void Drukuj4(Boolean podglad)
        {
            
        }
        public void DrukujDokument(Boolean podglad)
        {
           
        }
        #endregion
        #region PCC
        /// <summary>
        /// Previews the PCC-3 return (or its correction) of the purchase: the company filing it, the
        /// seller and the date, one row a line, the tax base and the tax (as UKS_Sprzet.DrukujPCC).
        /// </summary>
        public void DrukujPCC(bool Korekta)
        {
            // This local name hides the document's Firma property. The filer printed is the
            // company from ZSEiE.DaneGlobalne, not the stamp stored on the document.
            var Firma = Allemex.Odpady.ZSEiE.DaneGlobalne.Firma;
            string Tytul = (Korekta ? "Korekta deklaracji PCC-3 - " : "Deklaracja PCC-3 - ") + Numer;
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            // The null-conditional reads print the label with an empty name when no company or
            // contractor is set, instead of throwing. The contract date is DataWystawienia in the
            // current culture's short date format.
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, Tytul, "Składający: " + Firma?.Nazwa,
                "Sprzedający: " + Kontrahent?.Nazwa, "Umowa z dnia: " + DataWystawienia.ToShortDateString());
            // The first row carries the column titles, and each line then adds one row with mass
            // and value formatted N2 in the current culture.
            wydruk.DodajWiersz("Towar", "Kod odpadu", "Masa", "Wartość");
            foreach (xUKS_Pozycja Linia in Pozycje)
                wydruk.DodajWiersz(Linia.NazwaTowaru, Linia.KodOdpadu, Linia.MasaOdpadow.ToString("N2"), Linia.WartoscNetto.ToString("N2"));
            // The tax base is summed from the lines at print time, not read from WartoscOdpadow,
            // so it reflects lines changed since the last Zapisz.
            wydruk.DodajWiersz("Podstawa opodatkowania", "", "", Pozycje.Sum(p => p.WartoscNetto).ToString("N2"));
            // The tax is printed from the stored header value as is, with no recalculation from
            // the base.
            wydruk.DodajWiersz("Podatek", "", "", WartoscPodatku.ToString("N2"));
            // The preview opens as a modal dialog, so the call returns only after the user closes
            // it.
            wydruk.ShowPreviewDialog();
        }
        #endregion
        #region zmniejszanie cen
        public void ZmniejszCeny2()
        {
            
        }
        #endregion
        #endregion
    }
    [Persistent("pozycje_uks")]
    [OptimisticLocking(true)]
    public partial class xUKS_Pozycja : XPLiteObject
    {
        /// <summary>
        /// As in the header, the setters below write their fields directly. Unannotated properties
        /// map to columns named after the property.
        /// </summary>
        private int     fId;
        private xUKS    fDokument;
        /// <summary>
        /// The contractor is kept as a bare key and is not kept in step with the parent document's
        /// Kontrahent by any code here.
        /// </summary>
        private int     fKontrahentId;
        private xKEO    fKEO;
        private Magazyn fMagazyn;
        private DateTime fDataWystawienia;
        private string  fNazwaTowaru;
        private string  fProduktOdpadowy;
        private string  fKodOdpadu;
        private string  fRodzajOdpadu;
        private decimal fMasaOdpadow;
        private decimal fMasaOdpadow_Mg;
        private string  fMasaOdpadow_Format;
        private decimal fCenaNetto;
        private decimal fWartoscNetto;
        private string fJednostka;
        private int fIloscSztuk;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]private bool fFlagaPozycji = false;
        private decimal fZanieczyszczenia;
        private Allemex.Dodatki.RodzajZanieczyszczen fZanieczyszczenia_Typ;
        private decimal fMasaBrutto;
        private string  fBDO_KEO_Pozycja;
        public xUKS_Pozycja()
        {
			
        }
        /// <summary>
        /// The session constructor sets no defaults. A line joins a document's Pozycje once
        /// Dokument is set or it is added to that collection.
        /// </summary>
        public xUKS_Pozycja(Session session)
         : base(session)
        {
			
		}
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

		[Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                fId = value;
            }
        }
        /// <summary>
        /// This is the owning end of the association declared on xUKS.Pozycje. Its dokument_id
        /// column links the line to the header row.
        /// </summary>
        [Persistent("dokument_id")]
        [Association("xUKS-xUKS_Pozycja")]
        public xUKS Dokument
        {
            get
            {
                return fDokument;
            }
            set
            {
                fDokument = value;
            }
        }
        [Persistent("kontrahent_id")]
        public int KontrahentId
        {
            get
            {
                return fKontrahentId;
            }
            set
            {
                fKontrahentId = value;
            }
        }
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get
            {
                return fKEO;
            }
            set
            {
                fKEO = value;
            }
        }
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get
            {
                return fMagazyn;
            }
            set
            {
                fMagazyn = value;
            }
        }
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set
            {
                fDataWystawienia = value;
            }
        }
        [Persistent("nazwa_towaru"), Size(255)]
        public string NazwaTowaru
        {
            get
            {
                return fNazwaTowaru;
            }
            set
            {
                fNazwaTowaru = value;
            }
        }
        [Persistent("produkt_odpadowy"), Size(255)]
        public string ProduktOdpadowy
        {
            get
            {
                return fProduktOdpadowy;
            }
            set
            {
                fProduktOdpadowy = value;
            }
        }
        /// <summary>
        /// Joins the trimmed product name, waste code and waste type. The space between code and
        /// type is added only when the code contains "planowany". All three values must be non-null
        /// for the Trim calls.
        /// </summary>
        [NonPersistent(), Delayed()]
        public String DaneTowaru
        {
            get
            {
                return ProduktOdpadowy.Trim() + " " + KodOdpadu.Trim() + (KodOdpadu.Trim().Contains("planowany")?" ":"") + RodzajOdpadu.Trim();
            }
        }
        [Persistent("kod_odpadu"), Size(50)]
        public string KodOdpadu
        {
            get
            {
                return fKodOdpadu;
            }
            set
            {
                fKodOdpadu = value;
            }
        }
        [Persistent("rodzaj_odpadu"), Size(512)]
        public string RodzajOdpadu
        {
            get
            {
                return fRodzajOdpadu;
            }
            set
            {
                fRodzajOdpadu = value;
            }
        }
        [Persistent("masa_odpadow")]
        public decimal MasaOdpadow
        {
            get
            {
                return fMasaOdpadow;
            }
            set
            {
                fMasaOdpadow = value;
            }
        }
        [DisplayName("MasaOdpadow_Mg")]
        public decimal MasaOdpadow_Mg 
        { 
            get 
            { 
                return fMasaOdpadow_Mg; 
            } 
            set 
            { 
                fMasaOdpadow_Mg = value; 
            } 
        }
        [Size(512)]
        public string MasaOdpadow_Format
        {
            get
            {
                return fMasaOdpadow_Format;
            }
            set
            {
                fMasaOdpadow_Format = value;
            }
        }
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get
            {
                return fCenaNetto;
            }
            set
            {
                fCenaNetto = value;
            }
        }
        [DisplayName("Wartość netto"), Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get
            {
                return fWartoscNetto;
            }
            set
            {
                fWartoscNetto = value;
            }
        }
        [Size(20)]
        public string Jednostka
        {
            get
            {
                return fJednostka;
            }
            set
            {
                fJednostka = value;
            }
        }
        [Persistent("ilosc_sztuk")]
        public int IloscSztuk
        {
            get
            {
                return fIloscSztuk;
            }
            set
            {
                fIloscSztuk = value;
            }
        }
        #region Overloady
        /// <summary>
        /// Reads true until the database has assigned the line its key. Writes are ignored, as with
        /// Nowy on the document.
        /// </summary>
        [NonPersistent()]
        public bool Nowa
        {
            get
            {
                if (fId > 0)
                { return false; }
                { return true; }
            }
            set
            {
            }
        }
        #endregion
        /// <summary>
        /// Neither this property nor the pollution type carries a Persistent attribute, so each is
        /// stored under a column named after the property.
        /// </summary>
        [DisplayName("Zanieczyszczenia")]
        public decimal Zanieczyszczenia
        {
            get { return fZanieczyszczenia; }
            set { fZanieczyszczenia = value; }
        }
        [DisplayName("Rodzaj zanieczyszczeń")]
        public Allemex.Dodatki.RodzajZanieczyszczen Zanieczyszczenia_Typ
        {
            get { return fZanieczyszczenia_Typ; }
            set { fZanieczyszczenia_Typ = value; }
        }
        [DisplayName("Masa brutto")]
        public decimal MasaBrutto
        {
            get
            {
                return fMasaBrutto;
            }
            set
            {
                fMasaBrutto = value;
            }
        }
        [Size(255)]
        [DisplayName("BDO_KEO_Pozycja")]
        public string BDO_KEO_Pozycja
        {
            get
            {
                return fBDO_KEO_Pozycja;
            }
            set
            {
                fBDO_KEO_Pozycja = value;
            }
        }
        /// <summary>
        /// The documents the lines of the signed-in user's base group (branch) belong to: those of
        /// the user's branch and those of no branch; no restriction when the user has no branch.
        /// </summary>
        public CriteriaOperator WyrazenieGrupyBazowej()
        {
            // The branch comes from the global data of the signed-in session. When it is null, the
            // method returns a null criterion, which XPO treats as no filter, so every document is
            // listed.
            Allemex.Kontrahenci.DefinicjaOddzialu oddzial = Allemex.Odpady.ZSEiE.DaneGlobalne.DefinicjaOddzialu;
            if (oddzial == null)
                return null;
            // The paths name the document's Oddzial, so the criterion applies to xUKS queries.
            // Branches are compared by name, so two branch definitions with the same Nazwa both
            // match.
            return CriteriaOperator.Or(new NullOperator("Oddzial"), new BinaryOperator("Oddzial.Nazwa", oddzial.Nazwa));
        }
    }
}
