/*
 * Holds one application record as an XPO persistent object: its numbering series, branch, four
 * contractor references, dates, type, comment and stored waste totals. Its lines are kept in the
 * aggregated Pozycje collection. Przelicz sums the lines' IloscOdpadu into the kg and Mg totals.
 * Drukuj builds a header and one row per line and then prints or previews them. Drukuj reads the
 * stored totals and does not recalculate them, so the printed totals are the ones from the last
 * Przelicz or save.
 */
using DevExpress.Xpo;
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using Allemex.Dodatki;
using Allemex.Ustawienia;

namespace Allemex.Dokumenty
{ 
    /// <summary>
    /// With optimistic locking on, XPO refuses to save this object if another session changed the
    /// same row after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class WniosekDPR : XPLiteObject
    {
        int fId;
        WniosekDPR_SeriaNumeracji fSeria;
        Allemex.Ustawienia.xPieczatka fFirma;
        Allemex.Kontrahenci.xKontrahent fKontrahent;
        Allemex.Kontrahenci.xKontrahent fRecykler;
        Allemex.Kontrahenci.xKontrahent fAdresat;
        Allemex.Kontrahenci.xKontrahent fWnioskujacy;

        string fNumerWniosku;
        Dodatki.TypWnioskuDPR fTyp;
        DateTime fDataWniosku;
        DateTime fDataPelnomocnictwa;
        DateTime fDataPrzekazaniaOdpadow;
        DateTime fDataPrzekazaniaOdpadow_Do;
        string fKomentarz;

        /// <summary>
        /// The totals start at zero and change only through their setters or through Przelicz.
        /// </summary>
        decimal fIloscOdpadow_kg = 0;
        decimal fIloscOdpadow_Mg = 0;

        public WniosekDPR() : base() { }
        public WniosekDPR(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// XPO runs AfterConstruction only for newly created objects, not for objects loaded from
        /// the database, so only a new application gets today's date as its default.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); DataWniosku = DateTime.Today; }

        /// <summary>
        /// Key(true) lets the database generate the Id when the object is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }
        public WniosekDPR_SeriaNumeracji Seria { get => fSeria; set => SetPropertyValue<WniosekDPR_SeriaNumeracji>(nameof(Seria), ref fSeria, value); }
        public Allemex.Ustawienia.xPieczatka Firma { get => fFirma; set => SetPropertyValue<Allemex.Ustawienia.xPieczatka>(nameof(Firma), ref fFirma, value); }
        public Allemex.Kontrahenci.xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); }
        public Allemex.Kontrahenci.xKontrahent Recykler { get => fRecykler; set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Recykler), ref fRecykler, value); }
        public Allemex.Kontrahenci.xKontrahent Adresat { get => fAdresat; set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Adresat), ref fAdresat, value); }

        [DisplayName("Wnioskujący")]
        public Allemex.Kontrahenci.xKontrahent Wnioskujacy { get => fWnioskujacy; set => SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Wnioskujacy), ref fWnioskujacy, value); }

        /// <summary>
        /// Size(255) limits the column to 255 characters.
        /// </summary>
        [Size(255)]
        public string NumerWniosku { get => fNumerWniosku; set => SetPropertyValue<string>(nameof(NumerWniosku), ref fNumerWniosku, value); }
        public Dodatki.TypWnioskuDPR Typ { get => fTyp; set => SetPropertyValue<Dodatki.TypWnioskuDPR>(nameof(Typ), ref fTyp, value); }
        public DateTime DataWniosku { get => fDataWniosku; set => SetPropertyValue<DateTime>(nameof(DataWniosku), ref fDataWniosku, value); }
        public DateTime DataPelnomocnictwa { get => fDataPelnomocnictwa; set => SetPropertyValue<DateTime>(nameof(DataPelnomocnictwa), ref fDataPelnomocnictwa, value); }
        public DateTime DataPrzekazaniaOdpadow { get => fDataPrzekazaniaOdpadow; set => SetPropertyValue<DateTime>(nameof(DataPrzekazaniaOdpadow), ref fDataPrzekazaniaOdpadow, value); }
        public DateTime DataPrzekazaniaOdpadow_Do { get => fDataPrzekazaniaOdpadow_Do; set => SetPropertyValue<DateTime>(nameof(DataPrzekazaniaOdpadow_Do), ref fDataPrzekazaniaOdpadow_Do, value); }

        [Size(255)]
        [DisplayName("Komentarz")]
        public string Komentarz { get => fKomentarz; set => SetPropertyValue<string>(nameof(Komentarz), ref fKomentarz, value); }

        [DisplayName("Ilość odpadow [kg]")]
        public decimal IloscOdpadow_kg { get => fIloscOdpadow_kg; set => SetPropertyValue<decimal>(nameof(IloscOdpadow_kg), ref fIloscOdpadow_kg, value); }

        [DisplayName("Ilość odpadow [Mg]")]
        public decimal IloscOdpadow_Mg { get => fIloscOdpadow_Mg; set => SetPropertyValue<decimal>(nameof(IloscOdpadow_Mg), ref fIloscOdpadow_Mg, value); }

        /// <summary>
        /// Gets the totals by adding each line's IloscOdpadu into kg and dividing the sum by 1000
        /// for Mg. For example, lines of 1200.5 and 300 give 1500.5 kg and 1.5005 Mg. With no lines
        /// both totals become 0. It sums IloscOdpadu, not the requested mass.
        /// </summary>
        public void Przelicz() 
        {
            decimal dKG = 0;
            decimal dMg = 0;
            foreach (Allemex.Dokumenty.WniosekDPR_Pozycja Poz in Pozycje)
            {
                dKG += Poz.IloscOdpadu;
            }

            // Decimal division keeps the full value here, and rounding happens only when the value
            // is formatted for display or print.
            dMg = dKG / 1000;

            // Going through SetPropertyValue raises change notifications and marks the object as
            // modified, so bound editors refresh and the session saves the new totals.
            this.SetPropertyValue("IloscOdpadow_kg", ref fIloscOdpadow_kg, dKG);
            this.SetPropertyValue("IloscOdpadow_Mg", ref fIloscOdpadow_Mg, dMg);
        }

        static public void SprawdzWydruki()
        {
        }

        /// <summary>
        /// Prints (or previews) the application: its number, date, kind, parties and period, then
        /// one row a line (code, kind, KPO, quantity, requested mass, process), with the totals.
        /// </summary>
        public void Drukuj(bool Podglad, string UUID)
        {
            // The title uses NumerWniosku, or the Id when the number is null or empty.
            string Tytul = "Wniosek o wystawienie DPR " + (string.IsNullOrEmpty(NumerWniosku) ? Id.ToString() : NumerWniosku);
            var wydruk = new Allemex.Wydruki.WydrukListyUniwersalny { DisplayName = Tytul };
            // A party that is not set leaves its label with an empty value, because ?. returns
            // null and concatenation treats null as empty.
            wydruk.DrukujPrzegladTablicyNaglowek.Text = string.Join(Environment.NewLine, Tytul, "Data wniosku: " + DataWniosku.ToShortDateString() + ", rodzaj: " + Typ,
                "Kontrahent: " + Kontrahent?.Nazwa, "Wnioskujący: " + Wnioskujacy?.Nazwa, "Adresat: " + Adresat?.Nazwa, "Recykler: " + Recykler?.Nazwa,
                "Przekazanie odpadów: " + Data(DataPrzekazaniaOdpadow) + " - " + Data(DataPrzekazaniaOdpadow_Do), Komentarz);
            wydruk.DodajWiersz("Kod odpadu", "Rodzaj odpadu", "Numer KPO", "Ilość", "Masa wnioskowana", "Proces");
            foreach (WniosekDPR_Pozycja p in Pozycje) wydruk.DodajWiersz(p.KodOdpadu, p.RodzajOdpadu, p.NumerKPO, p.IloscOdpadu.ToString("N3") + " " + p.Jednostka, p.MasaWnioskowana.ToString("N3"), p.Proces);
            // The total row prints the stored totals, with kg to three decimals and Mg to four,
            // for example "1,500.500 kg (1.5005 Mg)" in a culture that uses a comma as thousands
            // separator.
            wydruk.DodajWiersz("Razem", "", "", IloscOdpadow_kg.ToString("N3") + " kg (" + IloscOdpadow_Mg.ToString("N4") + " Mg)", "", "");
            // Podglad true opens a preview dialog, and false sends the document straight to the
            // printer.
            if (Podglad) wydruk.ShowPreviewDialog(); else wydruk.Print();
        }

        /// <summary>A date as printed; a date never set prints empty.</summary>
        static string Data(DateTime Wartosc) => Wartosc == DateTime.MinValue ? "" : Wartosc.ToShortDateString();

        /// <summary>
        /// Aggregated ties each line's lifetime to its application, so lines are deleted with the
        /// parent and saved with it.
        /// </summary>
        [Association("WniosekDPR-WniosekDPR_Pozycja"), Aggregated()]
        public XPCollection<WniosekDPR_Pozycja> Pozycje
        {
            get
            {
                return GetCollection<WniosekDPR_Pozycja>("Pozycje");
            }
        }

    }
}
