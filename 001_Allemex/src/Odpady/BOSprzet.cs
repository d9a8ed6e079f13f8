/*
 * Defines two XPO-persisted classes: a header for an equipment opening-balance document and its
 * lines, mapped to the tables dokumenty_bom_sprzet and pozycje_bom_sprzet. A header owns its lines
 * through an aggregated one-to-many association. Lines are reached through Pozycje, and each line
 * points back to its header through Dokument. Zapisz first recomputes the header's net value and
 * mass from the lines through Przelicz and only then saves, so stored totals follow the current
 * lines. Popraw is a separate repair pass that copies each header's issue date onto its lines, and
 * Drukuj passes header and line data to a shared warehouse-document printout.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Allemex.Kontrahenci;
using DevExpress.Xpo.DB;
using ICSharpCode.SharpZipLib.Zip;

namespace Allemex.Odpady
{
    /// <summary>
    /// Header of the document. XPLiteObject has no built-in Oid or optimistic-lock column, so Id
    /// with Key(true) serves as the database-generated key.
    /// </summary>
    [Persistent("dokumenty_bom_sprzet")]
    public class BOSprzet : XPLiteObject
    {
        private int fId;
        private BOSprzet_SeriaDokumentow fSeria;
        private Magazyn fMagazyn;
        private DateTime fDataWystawienia;
        private String fNumer;
        private String fKomentarz;
        private decimal fMasa;
        private decimal fWartoscNetto;
        private DefinicjaOddzialu fOddzial;
        private bool fBezMagazynu;
        private int fTypBilansu;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _nowy;
        /// <summary>
        /// Starts null and nothing in this class creates the list, so callers must assign one
        /// before adding ids to it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private List<int> _doUsuniecia;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _blad;

        public BOSprzet() : base() { }
        public BOSprzet(Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database, so
        /// these defaults never overwrite stored values. The branch follows the default warehouse,
        /// and if Magazyn.PobierzDomyslny returns null, Oddzial stays null as well.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.DataWystawienia = DateTime.Now;
            this.Magazyn = Magazyn.PobierzDomyslny(this.Session);
            this.Oddzial = this.Magazyn?.Oddzial;
        }

        [Key(true)]
        public int Id { get { return this.fId; } set { base.SetPropertyValue(nameof(this.Id), ref this.fId, value); } }

        /// <summary>
        /// Seria carries no Persistent attribute, so XPO maps it to a column named after the
        /// property; Komentarz and Masa are mapped the same way.
        /// </summary>
        public BOSprzet_SeriaDokumentow Seria { get { return this.fSeria; } set { base.SetPropertyValue(nameof(this.Seria), ref this.fSeria, value); } }
        [Persistent("id_magazynu")]
        public Magazyn Magazyn { get { return this.fMagazyn; } set { base.SetPropertyValue(nameof(this.Magazyn), ref this.fMagazyn, value); } }
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return this.fDataWystawienia; } set { base.SetPropertyValue(nameof(this.DataWystawienia), ref this.fDataWystawienia, value); } }
        [Persistent("numer")]
        [Size(255)]
        public String Numer { get { return this.fNumer; } set { base.SetPropertyValue(nameof(this.Numer), ref this.fNumer, value); } }
        [Size(255)]
        public String Komentarz { get { return this.fKomentarz; } set { base.SetPropertyValue(nameof(this.Komentarz), ref this.fKomentarz, value); } }
        /// <summary>
        /// Set only by Przelicz or a direct assignment; editing a line does not update it until
        /// Przelicz runs again.
        /// </summary>
        public decimal Masa { get { return this.fMasa; } set { this.SetPropertyValue(nameof(this.Masa), ref this.fMasa, value); } }
        /// <summary>
        /// A stored total that can differ from the lines until Przelicz or Zapisz runs; Drukuj
        /// prints this stored value.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto { get { return this.fWartoscNetto; } set { this.SetPropertyValue(nameof(this.WartoscNetto), ref this.fWartoscNetto, value); } }
        [Persistent("id_oddzialu")]
        public DefinicjaOddzialu Oddzial { get { return this.fOddzial; } set { base.SetPropertyValue(nameof(Oddzial), ref this.fOddzial, value); } }
        [DisplayName("Nie wywołuj skutku magazynowego")]
        public bool BezMagazynu { get { return this.fBezMagazynu; } set { base.SetPropertyValue(nameof(BezMagazynu), ref this.fBezMagazynu, value); } }
        public int TypBilansu { get { return this.fTypBilansu; } set { base.SetPropertyValue(nameof(TypBilansu), ref this.fTypBilansu, value); } }
        private int fTypMultibilansu_Magazyn;
        /// <summary>The kind of warehouse the document is balanced in (its warehouse's form of activity, or Enumy.TypMagazynu_Bilansowego.Dokument_bez_magazynu).</summary>
        [Persistent("typ_multibilansu_magazyn")]
        public int TypMultibilansu_Magazyn { get { return this.fTypMultibilansu_Magazyn; } set { base.SetPropertyValue(nameof(TypMultibilansu_Magazyn), ref this.fTypMultibilansu_Magazyn, value); } }
        /// <summary>The equipment warehouse of the document (Magazyn) under the name the document window uses.</summary>
        [NonPersistent]
        public Magazyn MagazynSprzetu { get { return this.Magazyn; } set { this.Magazyn = value; } }
        /// <summary>The document's lines (Pozycje) under the name the document window uses.</summary>
        [NonPersistent]
        public XPCollection<BOSprzet_Pozycja> Pozycja => this.Pozycje;
        /// <summary>
        /// Read-only alias of Id, so code expecting an Oid property can work with this class; it is
        /// not persisted.
        /// </summary>
        [NonPersistent]
        public int Oid => this.Id;

        /// <summary>
        /// Nowy, DoUsuniecia and Blad exist only in memory. SetPropertyValue still raises change
        /// notification for them, but they are never written to the table and are lost when the
        /// object is reloaded.
        /// </summary>
        [NonPersistent]
        public bool Nowy
        {
            get { return _nowy; }
            set { SetPropertyValue(nameof(Nowy), ref this._nowy, value); }
        }

        [NonPersistent]
        public List<int> DoUsuniecia
        {
            get { return _doUsuniecia; }
            set { SetPropertyValue(nameof(DoUsuniecia), ref this._doUsuniecia, value); }
        }

        [NonPersistent]
        public String Blad
        {
            get { return _blad; }
            set { SetPropertyValue("Blad", ref this._blad, value); }
        }

        /// <summary>
        /// Aggregated makes the lines part of the header, so deleting a header also deletes its
        /// lines. The association name must match the one on BOSprzet_Pozycja.Dokument for XPO to
        /// pair the two ends.
        /// </summary>
        [Association("BOSprzet-BOSprzet_Pozycja"), Aggregated]
        public XPCollection<BOSprzet_Pozycja> Pozycje { get { return GetCollection<BOSprzet_Pozycja>(nameof(Pozycje)); } }

        /// <summary>
        /// Repair pass over every line in the shared session Sesja.Instancja, not just this
        /// document's lines, which is why it is static. Lines without a document are skipped and
        /// keep their date, and each updated line is saved on its own.
        /// </summary>
        public static void Popraw()
        {
            var ps = new XPCollection<BOSprzet_Pozycja>(Sesja.Instancja);
            foreach (var p in ps)
            {
                if (p.Dokument != null)
                {
                    // Lines keep their own persisted copy of the issue date, which goes stale when
                    // a header's date is edited; this brings it back in line.
                    p.DataWystawienia = p.Dokument.DataWystawienia;
                    p.Save();
                }
            }
        }
        /// <summary>
        /// Sets the header net value to the sum of line values, for example lines of 10.50 and 4.25
        /// give 14.75. With no lines the sum is 0. Masa is the sum of the lines' masses.
        /// </summary>
        public void Przelicz() 
        {
            this.WartoscNetto = this.Pozycje.Sum(p => p.WartoscNetto);
            // Sums IloscTowaru, which is stored in the lines' masa column, not IloscSztuk; for
            // example, lines of 2.5 and 1.5 give a mass of 4.
            this.Masa = this.Pozycje.Sum(p => p.IloscTowaru);
        }
        /// <summary>
        /// Any exception from recalculation or saving is caught and reported only as false, with no
        /// message kept, so callers must check the result.
        /// </summary>
        public bool Zapisz()
        {
            try
            {
                // Przelicz must run before Save, otherwise the previous totals would be written
                // with the new lines.
                this.Przelicz();
                this.Save();
                return true;
            }
            catch { return false; }
        }
        /// <summary>Prints (or previews) the balance: its number, date and warehouse, one row a line, the totals.</summary>
        public void Drukuj(bool podglad)
        {
            // The quantity total is summed from the lines at print time, while the value total
            // reuses the stored WartoscNetto, so the printed value reflects the last Przelicz. The
            // null and 0 arguments are passed as fixed values, and WartoscNetto is passed twice.
            WydrukDokumentuMagazynowego.Drukuj(podglad, "Bilans otwarcia sprzętu " + Numer, DataWystawienia, null, Magazyn?.NazwaMagazynu,
                Pozycje.Select(p => (p.Opis, p.KodOdpadu, p.IloscTowaru, p.Jednostka, p.CenaNetto, p.WartoscNetto)),
                Pozycje.Sum(p => p.IloscTowaru), WartoscNetto, 0, WartoscNetto);
        }
    }

    /// <summary>
    /// A single line of the document. OptimisticLocking(true) turns locking back on for this
    /// XPLiteObject, so saving a line that another session changed after it was loaded fails with a
    /// locking exception instead of overwriting that change.
    /// </summary>
    [Persistent("pozycje_bom_sprzet")]
    [OptimisticLocking(true)]
    public class BOSprzet_Pozycja : XPLiteObject
    {
        private int fId;
        private BOSprzet fDokument;
        private Magazyn fMagazyn;
        private DateTime fDataWystawienia;
        private String fNumerGrupy;
        private String fNazwaGrupy;
        private String fNumerRodzaju;
        private String fNazwaRodzaju;
        private String fOpis;
        private decimal fCenaNetto;
        private decimal fIloscTowaru;
        private int fIloscSztuk;
        private decimal fWartoscNetto;
        private String fKodOdpadu;
        private String fRodzajOdpadu;
        private DefinicjaOddzialu fOddzial;
        private String fJednostka;
        private xKEO fKEO;
        private KEZSEiE fKEZSEiE;

        public BOSprzet_Pozycja() : base() { }
        public BOSprzet_Pozycja(Session session) : base(session) { }
        /// <summary>
        /// Sets no defaults, so Magazyn, Oddzial and DataWystawienia stay empty until the caller
        /// fills them; Popraw can later copy the date from the header.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int Id { get { return fId; } set { base.SetPropertyValue("Id", ref fId, value); } }

        /// <summary>
        /// Back reference of the Pozycje association; setting it attaches the line to that
        /// document's collection.
        /// </summary>
        [Persistent("dokument_id")]
        [Association("BOSprzet-BOSprzet_Pozycja")]
        public BOSprzet Dokument { get { return this.fDokument; } set { base.SetPropertyValue("Dokument", ref this.fDokument, value); } }
        [Persistent("id_magazynu")]
        public Magazyn Magazyn { get { return this.fMagazyn; } set { base.SetPropertyValue("Magazyn", ref this.fMagazyn, value); } }
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia { get { return this.fDataWystawienia; } set { base.SetPropertyValue("DataWystawienia", ref this.fDataWystawienia, value); } }
        [Persistent("numer_grupy")]
        [Size(20)]
        public String NumerGrupy { get { return this.fNumerGrupy; } set { SetPropertyValue("NumerGrupy", ref this.fNumerGrupy, value); } }
        [Persistent("nazwa_grupy")]
        [Size(515)]
        public String NazwaGrupy { get { return this.fNazwaGrupy; } set { SetPropertyValue("NazwaGrupy", ref this.fNazwaGrupy, value); } }
        [Persistent("numer_rodzaju")]
        [Size(20)]
        public String NumerRodzaju { get { return this.fNumerRodzaju; } set { SetPropertyValue("NumerRodzaju", ref this.fNumerRodzaju, value); } }
        [Persistent("nazwa_rodzaju")]
        [Size(512)]
        public String NazwaRodzaju { get { return this.fNazwaRodzaju; } set { SetPropertyValue("NazwaRodzaju", ref this.fNazwaRodzaju, value); } }
        /// <summary>
        /// Opis and Jednostka have no Persistent attribute, so their columns take the property
        /// names.
        /// </summary>
        [Size(255)]
        public String Opis { get { return this.fOpis; } set { SetPropertyValue("Opis", ref this.fOpis, value); } }
        [Persistent("cena_netto")]
        public decimal CenaNetto { get { return this.fCenaNetto; } set { SetPropertyValue("CenaNetto", ref this.fCenaNetto, value); } }
        /// <summary>
        /// Despite its name, this value is stored in the masa column and is what the header sums
        /// into Masa and prints as the quantity.
        /// </summary>
        [Persistent("masa")]
        public decimal IloscTowaru { get { return this.fIloscTowaru; } set { SetPropertyValue("IloscTowaru", ref this.fIloscTowaru, value); } }
        [Persistent("ilosc_sztuk")]
        public int IloscSztuk { get { return this.fIloscSztuk; } set { SetPropertyValue("IloscSztuk", ref this.fIloscSztuk, value); } }
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto { get { return this.fWartoscNetto; } set { base.SetPropertyValue("WartoscNetto", ref this.fWartoscNetto, value); } }
        [Persistent("kod_odpadu")]
        [Size(50)]
        public String KodOdpadu { get { return this.fKodOdpadu; } set { SetPropertyValue("KodOdpadu", ref this.fKodOdpadu, value); } }
        [Persistent("rodzaj_odpadu")]
        [Size(512)]
        public String RodzajOdpadu { get { return this.fRodzajOdpadu; } set { this.SetPropertyValue("RodzajOdpadu", ref this.fRodzajOdpadu, value); } }
        [Persistent("id_oddzialu")]
        public DefinicjaOddzialu Oddzial { get { return fOddzial; } set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); } }
        [Size(20)]
        public String Jednostka { get => this.fJednostka; set => SetPropertyValue(nameof(Jednostka), ref this.fJednostka, value); }
        /// <summary>
        /// Stored as foreign keys in the KEOId and KEOAGDId columns, and KartaEwidencji builds its
        /// text from both.
        /// </summary>
        [Persistent("KEOId")]
        public xKEO KEO { get { return fKEO; } set { SetPropertyValue("KEO", ref this.fKEO, value); } }
        [Persistent("KEOAGDId")]
        public KEZSEiE KEZSEiE { get { return fKEZSEiE; } set { SetPropertyValue("KEZSEiE", ref this.fKEZSEiE, value); } }
        /// <summary>
        /// Reading this requires Dokument and its Magazyn to be set. For a document whose warehouse
        /// type is ZAKLAD_POLECAJACY, both registers are joined, so a KEO shown as K1 and a KEZSEiE
        /// shown as Z1 give "Ponowne użycie: K1-Z1". For any other type, only KEO follows
        /// "Recykling: ". A null reference adds nothing to the text.
        /// </summary>
        [NonPersistent]
        public String KartaEwidencji { get { return Dokument.Magazyn.Typ == MagazynTyp.ZAKLAD_POLECAJACY ? "Ponowne użycie: " + KEO + "-" + KEZSEiE : "Recykling: " + KEO; } }
        private String fnumer_towaru;
        private decimal fWydano;
        private decimal fwartosc_wspolczynnika_przeliczeniowego;
        [Persistent("numer_towaru")]
        [Size(50)]
        public String numer_towaru { get => this.fnumer_towaru; set => SetPropertyValue(nameof(numer_towaru), ref this.fnumer_towaru, value); }
        [Persistent("wydano")]
        public decimal Wydano { get => this.fWydano; set => SetPropertyValue(nameof(Wydano), ref this.fWydano, value); }
        /// <summary>
        /// How many base units of the item one unit of the line's unit makes (1 for the base unit).
        /// </summary>
        [Persistent("wartosc_wspolczynnika_przeliczeniowego")]
        public decimal wartosc_wspolczynnika_przeliczeniowego { get => this.fwartosc_wspolczynnika_przeliczeniowego; set => SetPropertyValue(nameof(wartosc_wspolczynnika_przeliczeniowego), ref this.fwartosc_wspolczynnika_przeliczeniowego, value); }
        /// <summary>
        /// What the line balances (equipment, waste); rebuilt by the position dialog on OK.
        /// </summary>
        [NonPersistent]
        public List<BLL.Enumy.TypBOW_Odpady> typBOW { get; } = new List<BLL.Enumy.TypBOW_Odpady>();
        /// <summary>
        /// The document the line is being edited for (a BOSprzet), handed to the position dialog.
        /// </summary>
        [NonPersistent]
        public object tmp_xobject { get; set; }
        private int fnumer_pozycji;
        /// <summary>The line's number in its document (1, 2, ... in the order the lines were added).</summary>
        [Persistent("numer_pozycji")]
        public int numer_pozycji { get => this.fnumer_pozycji; set => SetPropertyValue(nameof(numer_pozycji), ref this.fnumer_pozycji, value); }
        private String fpowiazany_rekord_kartoteki_typ_kilka_warstw;
        private String fpowiazany_rekord_kartoteki_numer;
        /// <summary>The kind of record the line is linked to in the record cards (empty when none).</summary>
        [Persistent("powiazany_rekord_kartoteki_typ_kilka_warstw")]
        [Size(50)]
        public String powiazany_rekord_kartoteki_typ_kilka_warstw { get => this.fpowiazany_rekord_kartoteki_typ_kilka_warstw; set => SetPropertyValue(nameof(powiazany_rekord_kartoteki_typ_kilka_warstw), ref this.fpowiazany_rekord_kartoteki_typ_kilka_warstw, value); }
        /// <summary>The number of the record the line is linked to in the record cards (empty when none).</summary>
        [Persistent("powiazany_rekord_kartoteki_numer")]
        [Size(255)]
        public String powiazany_rekord_kartoteki_numer { get => this.fpowiazany_rekord_kartoteki_numer; set => SetPropertyValue(nameof(powiazany_rekord_kartoteki_numer), ref this.fpowiazany_rekord_kartoteki_numer, value); }
        /// <summary>The stock of the line's item in the document's warehouse on the document's day, worked out when the document is saved.</summary>
        [NonPersistent]
        public decimal tmp_StanSkladaSie_NaDzienDokumentu { get; set; }
        /// <summary>
        /// Read-only, non-persisted alias of Id, matching the one on the header.
        /// </summary>
        [NonPersistent]
        public int Oid => this.Id;
    }
}
