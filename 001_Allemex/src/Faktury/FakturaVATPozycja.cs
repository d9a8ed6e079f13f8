/*
 * Models invoice lines and sums them into per-rate VAT rows. FakturaVATPozycja is the persisted
 * line: GenerujPozycje fills it and then calls Przelicz, which runs AktualizujWartosci to derive
 * its net, VAT and gross values from price, quantity and rate. FakturaVATPozycjaStawkaVAT is an
 * unpersisted row for one VAT rate, and its Obejmuje decides which lines belong to it. The Commit
 * extension walks each row's invoice lines, using Obejmuje to choose them, and writes their totals
 * into the row. A line's values must be worked out before Commit runs, because Commit only adds up
 * the stored WartoscNetto, WartoscVAT and WartoscBrutto.
 */
using System;
using System.ComponentModel;

using DevExpress.Xpo;

using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace Allemex.Faktury {
    /// <summary>
    /// An in-memory summary row for one VAT rate. It does not derive from an XPO class, and the
    /// Session constructor keeps nothing, so rows are never saved.
    /// </summary>
    public class FakturaVATPozycjaStawkaVAT {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaStawki;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal stawka;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal netto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal vat;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal brutto;

        public string NazwaStawki {
            get {
                return nazwaStawki;
            }
            set => nazwaStawki = value;
        }

        public decimal Stawka {
            get => stawka;
            set => stawka = value;
        }

        public decimal Netto {
            get => netto;
            set => netto = value;
        }

        public decimal VAT {
            get => vat;
            set => vat = value;
        }

        public decimal Brutto {
            get => brutto;
            set => brutto = value;
        }

        public FakturaVATPozycjaStawkaVAT() { }
        public FakturaVATPozycjaStawkaVAT(Session session) { }

        /// <summary>The invoice whose lines this row sums.</summary>
        public FakturaVAT FakturaVAT { get; set; }

        /// <summary>
        /// Shares storage with NazwaStawki, so Obejmuje's name test reads the same value that
        /// NazwaStawki sets.
        /// </summary>
        public string Nazwa { get => NazwaStawki; set => NazwaStawki = value; }

        /// <summary>The rate's own name while the row is shown as reverse charge ("O.O.").</summary>
        public string NazwaVAT { get; set; }

        /// <summary>
        /// These three aliases write the same fields as Netto, VAT and Brutto, so Commit's sums
        /// show up under either name.
        /// </summary>
        public decimal Wartosc_Netto { get => Netto; set => Netto = value; }

        public decimal Wartosc_VAT { get => VAT; set => VAT = value; }

        public decimal Kwota_Brutto { get => Brutto; set => Brutto = value; }

        /// <summary>
        /// True when the line is taxed under this row: "zw." and "NP" by name, any other row
        /// ("23%") by the line's rate.
        /// </summary>
        public bool Obejmuje(FakturaVATPozycja pozycja) {
            // A null line rate name becomes "" so the comparisons below cannot throw, and only the
            // line's name is trimmed.
            string nazwa = (pozycja.NazwaStawkiVat ?? "").Trim();
            // If either side is exempt ("zw.") or not taxable ("NP"), the match is by name alone.
            // A "zw." line with rate 0 therefore does not fall into a row named "0%" with Stawka
            // 0.
            if (nazwa == "zw." || nazwa == "NP" || Nazwa == "zw." || Nazwa == "NP")
                return nazwa == Nazwa;
            // Otherwise the line's percentage must equal the row's Stawka exactly. Every
            // non-exempt row with Stawka 23 covers every 23% line, whatever the rows are named.
            return pozycja.VAT == Stawka;
        }

        public string VAT_Format {
            get {
                return null;
            }
        }
    }

    /// <summary>
    /// XPO keeps a lock field on this table, so saving a line that another session changed since it
    /// was loaded fails instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("pozycje_faktura_vat")]
    public class FakturaVATPozycja : XPLiteObject {
        int id;
        int fLp;
        private int typ_pozycji;
        Slownik_KlasaGTU fGTU;
        int fRodzajSprzedazy;
        string fRodzajSprzedazy_Opis;
        DateTime data_wystawienia;
        DateTime data_sprzedazy;
        string nazwa_towaru;
        string opis_towaru;
        string kod_odpadu;
        string pkwiu;
        string fKodCN;
        /// <summary>
        /// Backs both Ilosc and IloscP.
        /// </summary>
        decimal ilosc;
        string fIlosc_Format;
        /// <summary>
        /// Backs both CenaNetto and CenaNettoP.
        /// </summary>
        decimal cena_netto;
        decimal fCenaNetto_PrzedRabatem;
        decimal fCenaBrutto_PrzedRabatem;
        decimal fRabat;
        int fTypRabatu;
        /// <summary>
        /// Backs both CenaBrutto and CenaBruttoP.
        /// </summary>
        decimal cena_brutto;
        decimal wartosc_netto;
        decimal wartosc_brutto;
        decimal wartosc_vat;
        decimal przelicznik;
        string jm;
        string stawka_vat_nazwa;
        decimal stawka_vat_wartosc;
        GrupaKosztow fGrupa;
        FakturaVAT fFakturaVAT;

        public FakturaVATPozycja() : base() { }
        public FakturaVATPozycja(Session session) : base(session) { }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Fills the line (as the RR line's GenerujPozycje): goods, net price, quantity, rate and
        /// unit, dated now, gross price at the rate; its values are worked out.
        /// </summary>
        public void GenerujPozycje(string nazwa, decimal cena, decimal ilosc_towaru, decimal stawka, string nazwa_stawki, string jednostka) {
            // DateTime.Now is read once, so the issue and sale dates are the same instant.
            DataWystawienia = DateTime.Now;
            DataSprzedazy = DataWystawienia;
            NazwaTowaru = nazwa;
            CenaNetto = cena;
            // The unit gross price is rounded on its own. For example, 1.05 at 23 gives 1.2915,
            // which rounds to 1.29.
            CenaBrutto = Math.Round(cena * (1 + stawka / 100m), 2, MidpointRounding.AwayFromZero);
            Ilosc = ilosc_towaru;
            // The rate has to be set before Przelicz runs, because AktualizujWartosci reads
            // WartoscStawkiVat.
            WartoscStawkiVat = stawka;
            NazwaStawkiVat = nazwa_stawki;
            JM = jednostka;
            // The line's values come from net price times quantity, not from CenaBrutto. At 0.99
            // net, 7 units and 23%, CenaBrutto is 1.22, yet the gross value is 8.52 rather than 7
            // × 1.22 = 8.54.
            Przelicz();
        }

        /// <summary>The line's values from its price, quantity and rate (AktualizujWartosci).</summary>
        public void Przelicz() {
            // Call it again after changing price, quantity or rate, because the setters do not
            // recalculate anything.
            AktualizujWartosci();
        }

        /// <summary>The line's name (the product name it was issued under).</summary>
        [NonPersistent]
        public string Nazwa {
            get => NazwaTowaru;
            set => NazwaTowaru = value;
        }

        /// <summary>The line's VAT rate in percent (23 for 23%).</summary>
        [NonPersistent]
        public decimal VAT {
            // VAT and StawkaVAT are both unpersisted aliases of WartoscStawkiVat, so each reads
            // and writes the one stored rate.
            get => WartoscStawkiVat;
            set => WartoscStawkiVat = value;
        }

        [NonPersistent]
        public decimal StawkaVAT {
            get => WartoscStawkiVat;
            set => WartoscStawkiVat = value;
        }

        [NonPersistent]
        public string NazwaStawkiVAT {
            // Differs from the stored NazwaStawkiVat only in the case of its last letters, and
            // both reach the same field.
            get => NazwaStawkiVat;
            set => NazwaStawkiVat = value;
        }

        [NonPersistent]
        public decimal Wartosc_Brutto {
            get => WartoscBrutto;
            set => WartoscBrutto = value;
        }

        /// <summary>A member value by name, as the grouping by "VAT" reads it.</summary>
        public object this[string nazwa] => GetMemberValue(nazwa);

        /// <summary>
        /// A reference stored in the "towar_zlozony" column.
        /// </summary>
        TowarZlozony fTowarZlozony;
        /// <summary>The composite item the line was sold as (its base product carries the excise data).</summary>
        [Persistent("towar_zlozony")]
        public TowarZlozony TowarZlozony {
            get => fTowarZlozony;
            set => SetPropertyValue(nameof(TowarZlozony), ref fTowarZlozony, value);
        }

        bool fAkcyza;
        /// <summary>The line's goods carry excise (summed per category by FakturaVAT.WyliczAkcyze).</summary>
        [Persistent("akcyza")]
        public bool Akcyza {
            get => fAkcyza;
            set => SetPropertyValue(nameof(Akcyza), ref fAkcyza, value);
        }

        /// <summary>
        /// Recalculates the line from its price, quantity and rate, rounded to grosze:
        /// net = price x quantity, VAT = net x rate / 100, gross = net + VAT.
        /// </summary>
        public void AktualizujWartosci() {
            // Example: a price of 0.99 and a quantity of 7 give 6.93.
            WartoscNetto = Math.Round(CenaNetto * Ilosc, 2, MidpointRounding.AwayFromZero);
            // VAT is taken from the already rounded net, not from price times quantity. For
            // example, 6.93 × 23 / 100 = 1.5939, which rounds to 1.59.
            WartoscVAT = Math.Round(WartoscNetto * WartoscStawkiVat / 100m, 2, MidpointRounding.AwayFromZero);
            // Gross is not rounded again, since both of its parts already have two decimal places.
            // For example, 6.93 + 1.59 = 8.52.
            WartoscBrutto = WartoscNetto + WartoscVAT;
        }

        /// <summary>Criteria over the lines' columns.</summary>
        public static class Criteria {
            public static DevExpress.Data.Filtering.CriteriaOperator IdFakturyVAT(int id) {
                // An equality test on the Id of the invoice each line references.
                return new DevExpress.Data.Filtering.BinaryOperator("FakturaVAT.Id", id);
            }
        }

        /// <summary>The line as GenerujPozycje, with its PKWiU code.</summary>
        public void GenerujPozycje(string nazwa, decimal cena, decimal ilosc_towaru, decimal stawka, string nazwa_stawki, string jednostka, string pkwiu) {
            // The PKWiU code is set after the values are worked out, and it plays no part in them.
            GenerujPozycje(nazwa, cena, ilosc_towaru, stawka, nazwa_stawki, jednostka);
            PKWIU = pkwiu;
        }

        /// <summary>The line as GenerujPozycje, with its PKWiU code and its kind (TypPozycji).</summary>
        public void GenerujPozycje(string nazwa, decimal cena, decimal ilosc_towaru, decimal stawka, string nazwa_stawki, string jednostka, string pkwiu, int typ) {
            GenerujPozycje(nazwa, cena, ilosc_towaru, stawka, nazwa_stawki, jednostka, pkwiu);
            // The kind is set last and does not affect the values either.
            TypPozycji = typ;
        }

        /// <summary>
        /// The key is generated by the database when the line is first saved.
        /// </summary>
        [Key(true)]
        public int Id {
            get => id;
            set => SetPropertyValue(nameof(Id), ref id, value);
        }

        [DevExpress.Xpo.DisplayName("Lp")]
        public int Lp {
            get => fLp;
            set => SetPropertyValue(nameof(Lp), ref fLp, value);
        }

        [Persistent("typ_pozycji")]
        public int TypPozycji {
            get => typ_pozycji;
            set => SetPropertyValue(nameof(TypPozycji), ref typ_pozycji, value);
        }

        [DevExpress.Xpo.DisplayName("GTU")]
        public Slownik_KlasaGTU GTU {
            get => fGTU;
            set => SetPropertyValue(nameof(GTU), ref fGTU, value);
        }

        [NonPersistent]
        public string GTU_Info {
            get { return null; }
        }

        /// <summary>
        /// No Persistent attribute, so XPO maps it to a column named after the property. The same
        /// holds for RodzajSprzedazy_Opis, KodCN, the pre-discount prices, Rabat, TypRabatu and
        /// Grupa.
        /// </summary>
        public int RodzajSprzedazy {
            get => fRodzajSprzedazy;
            set => SetPropertyValue(nameof(RodzajSprzedazy), ref fRodzajSprzedazy, value);
        }

        [Size(255)]
        public string RodzajSprzedazy_Opis {
            get => fRodzajSprzedazy_Opis;
            set => SetPropertyValue(nameof(RodzajSprzedazy_Opis), ref fRodzajSprzedazy_Opis, value);
        }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia {
            get => data_wystawienia;
            set => SetPropertyValue(nameof(DataWystawienia), ref data_wystawienia, value);
        }

        [Persistent("data_sprzedazy")]
        public DateTime DataSprzedazy {
            get => data_sprzedazy;
            set => SetPropertyValue(nameof(DataSprzedazy), ref data_sprzedazy, value);
        }

        [Persistent("nazwa_towaru")]
        [Size(255)]
        public string NazwaTowaru {
            get => nazwa_towaru;
            set => SetPropertyValue(nameof(NazwaTowaru), ref nazwa_towaru, value);
        }

        [Persistent("opis_towaru")]
        [Size(255)]
        public string OpisTowaru {
            get => opis_towaru;
            set => SetPropertyValue(nameof(OpisTowaru), ref opis_towaru, value);
        }

        Allemex.Odpady.Towar fTowar;
        [Persistent("towar")]
        public Allemex.Odpady.Towar Towar {
            get => fTowar;
            set => SetPropertyValue(nameof(Towar), ref fTowar, value);
        }

        [Persistent("kod_odpadu")]
        [Size(50)]
        public string KodOdpadu {
            get => kod_odpadu;
            set => SetPropertyValue(nameof(KodOdpadu), ref kod_odpadu, value);
        }

        [Persistent("pkwiu")]
        [Size(50)]
        public string PKWIU {
            get => pkwiu;
            set => SetPropertyValue(nameof(PKWIU), ref pkwiu, value);
        }

        [Size(20)]
        public string KodCN {
            get => fKodCN;
            set => SetPropertyValue(nameof(KodCN), ref fKodCN, value);
        }

        [NonPersistent]
        public decimal IloscP {
            // Shares its field with Ilosc but reports changes under the name IloscP. Code
            // listening for Ilosc is not told when the value changes through here, and the value
            // is stored only through Ilosc's column.
            get => ilosc;
            set => SetPropertyValue(nameof(IloscP), ref ilosc, value);
        }

        [Persistent("ilosc")]
        public decimal Ilosc {
            get => ilosc;
            set => SetPropertyValue(nameof(Ilosc), ref ilosc, value);
        }

        [DevExpress.Xpo.DisplayName("Ilość sformatowana")]
        [Size(255)]
        public string Ilosc_Format {
            get => fIlosc_Format;
            set => SetPropertyValue(nameof(Ilosc_Format), ref fIlosc_Format, value);
        }

        [NonPersistent]
        public decimal CenaNettoP {
            // Same pairing as IloscP: shares cena_netto with CenaNetto but reports changes as
            // CenaNettoP.
            get => cena_netto;
            set => SetPropertyValue(nameof(CenaNettoP), ref cena_netto, value);
        }

        [Persistent("cena_netto")]
        public decimal CenaNetto {
            get => cena_netto;
            set => SetPropertyValue(nameof(CenaNetto), ref cena_netto, value);
        }

        public decimal CenaNetto_PrzedRabatem {
            get => fCenaNetto_PrzedRabatem;
            set => SetPropertyValue(nameof(CenaNetto_PrzedRabatem), ref fCenaNetto_PrzedRabatem, value);
        }

        public decimal CenaBrutto_PrzedRabatem {
            get => fCenaBrutto_PrzedRabatem;
            set => SetPropertyValue(nameof(CenaBrutto_PrzedRabatem), ref fCenaBrutto_PrzedRabatem, value);
        }

        public decimal Rabat {
            get => fRabat;
            set => SetPropertyValue(nameof(Rabat), ref fRabat, value);
        }

        public int TypRabatu {
            get => fTypRabatu;
            set => SetPropertyValue(nameof(TypRabatu), ref fTypRabatu, value);
        }

        [NonPersistent]
        public decimal CenaBruttoP {
            // Shares cena_brutto with CenaBrutto and reports changes as CenaBruttoP.
            get => cena_brutto;
            set => SetPropertyValue(nameof(CenaBruttoP), ref cena_brutto, value);
        }

        [Persistent("cena_brutto")]
        public decimal CenaBrutto {
            get => cena_brutto;
            set => SetPropertyValue(nameof(CenaBrutto), ref cena_brutto, value);
        }

        [Persistent("wartosc_netto")]
        public decimal WartoscNetto {
            get => wartosc_netto;
            set => SetPropertyValue(nameof(WartoscNetto), ref wartosc_netto, value);
        }

        [Persistent("wartosc_brutto")]
        public decimal WartoscBrutto {
            get => wartosc_brutto;
            set => SetPropertyValue(nameof(WartoscBrutto), ref wartosc_brutto, value);
        }

        [Persistent("wartosc_vat")]
        public decimal WartoscVAT {
            get => wartosc_vat;
            set => SetPropertyValue(nameof(WartoscVAT), ref wartosc_vat, value);
        }

        [Persistent("przelicznik")]
        public decimal PrzelicznikJednostki {
            get => przelicznik;
            set => SetPropertyValue(nameof(PrzelicznikJednostki), ref przelicznik, value);
        }

        [Persistent("jm")]
        [Size(50)]
        public string JM {
            get => jm;
            set => SetPropertyValue(nameof(JM), ref jm, value);
        }

        [Persistent("stawka_vat_nazwa")]
        [Size(50)]
        public string NazwaStawkiVat {
            get => stawka_vat_nazwa;
            set => SetPropertyValue(nameof(NazwaStawkiVat), ref stawka_vat_nazwa, value);
        }

        /// <summary>
        /// The rate in percent, so 23 means 23%, as divided by 100 in AktualizujWartosci and
        /// GenerujPozycje.
        /// </summary>
        [Persistent("stawka_vat_wartosc")]
        public decimal WartoscStawkiVat {
            get => stawka_vat_wartosc;
            set => SetPropertyValue(nameof(WartoscStawkiVat), ref stawka_vat_wartosc, value);
        }

        public GrupaKosztow Grupa {
            get => fGrupa;
            set => SetPropertyValue(nameof(Grupa), ref fGrupa, value);
        }

        [Association("FakturaVAT-FakturaVATPozycja")]
        public FakturaVAT FakturaVAT {
            get => fFakturaVAT;
            set => SetPropertyValue(nameof(FakturaVAT), ref fFakturaVAT, value);
        }

    }

    /// <summary>
    /// A composite item sold on an invoice line under its own name, made of a base product.
    /// </summary>
    [Persistent("towary_zlozone")]
    public class TowarZlozony : XPLiteObject {
        /// <summary>
        /// Stored in the "towary_zlozone" table, with the base product linked through Towar.
        /// </summary>
        public TowarZlozony() : base() { }
        public TowarZlozony(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        Allemex.Odpady.Towar fTowar;
        public Allemex.Odpady.Towar Towar { get => fTowar; set => SetPropertyValue(nameof(Towar), ref fTowar, value); }
    }

    /// <summary>
    /// Sums an invoice's lines into its VAT-rate rows.
    /// </summary>
    public static class FakturaVATPozycjaStawkaVAT_Lista {
        /// <summary>Fills each row's net, VAT and gross with the sums of the invoice lines it covers.</summary>
        public static void Commit(this System.Collections.Generic.List<FakturaVATPozycjaStawkaVAT> stawki) {
            // Each row is filled from its own invoice, so rows for different invoices can share
            // one list.
            foreach (FakturaVATPozycjaStawkaVAT stawka in stawki) {
                // A row without an invoice is skipped and keeps whatever totals it already had.
                if (stawka.FakturaVAT == null) continue;
                // The totals are reset first, so running Commit again recomputes them instead of
                // adding the lines a second time.
                stawka.Wartosc_Netto = 0; stawka.Wartosc_VAT = 0; stawka.Kwota_Brutto = 0;
                foreach (FakturaVATPozycja pozycja in stawka.FakturaVAT.Pozycje) {
                    // Rows are not exclusive. Two rows that both cover a line each receive its
                    // full amounts.
                    if (!stawka.Obejmuje(pozycja)) continue;
                    // The row totals add up line values that are already rounded. Two lines of
                    // 0.02 net at 23% each have VAT 0.00 (0.0046 rounded), so the row's VAT is
                    // 0.00, while 0.04 × 23% would round to 0.01.
                    stawka.Wartosc_Netto += pozycja.WartoscNetto;
                    stawka.Wartosc_VAT += pozycja.WartoscVAT;
                    stawka.Kwota_Brutto += pozycja.WartoscBrutto;
                }
            }
        }
    }
}
