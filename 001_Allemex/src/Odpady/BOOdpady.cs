/*
 * Persists the header of a waste document in table dokumenty_bom_odpady and owns its lines through
 * the Pozycje association with BOOdpady_Pozycja. Przelicz rolls the lines' net values and masses
 * up into the header totals, so it has to run after lines change and before Zapisz commits the
 * session's transaction. A new document gets a Guid text in Ident when it is constructed.
 * KEO_Numery finds the document's register entries by comparing them against that text.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes XPO keep a lock field on the row, so committing a document that
    /// another session changed after it was loaded fails instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    [Persistent("dokumenty_bom_odpady")]
    public class BOOdpady : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue<int>(nameof(Id), ref fId, value);
        }


        /// <summary>
        /// Aggregated makes the lines part of the document, so deleting the document also deletes
        /// its lines. The name must match the association on BOOdpady_Pozycja.Dokument.
        /// </summary>
        [Association("BOOdpady-BOOdpady_Pozycja"), Aggregated]
        public XPCollection<BOOdpady_Pozycja> Pozycje
        {
            get
            {
                return GetCollection<BOOdpady_Pozycja>(nameof(Pozycje));
            }
        }



        private Magazyn fMagazyn;
        [PersistentAttribute("id_magazynu")]
        public Magazyn Magazyn
        {
            get => fMagazyn;
            set => SetPropertyValue<Magazyn>(nameof(Magazyn), ref fMagazyn, value);
        }

        private Allemex.Ustawienia.xPieczatka fFirma;

        /// <summary>
        /// With no Persistent attribute the column takes the property's name, unlike the snake_case
        /// columns nearby. The same holds for Komentarz, Masa, MasaMg, Seria, BezMagazynu,
        /// BDO_Przeslij and Ident.
        /// </summary>
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get => fFirma;
            set => SetPropertyValue<Allemex.Ustawienia.xPieczatka>(nameof(Firma), ref fFirma, value);
        }


        private DateTime fDataWystawienia;
        [PersistentAttribute("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value);
        }

        private string fNumer;
        [PersistentAttribute("numer"), Size(255)]
        public string Numer
        {
            get => fNumer;
            set => SetPropertyValue<string>(nameof(Numer), ref fNumer, value);
        }

        private string fKomentarz;
        [Size(255)]
        public string Komentarz
        {
            get => fKomentarz;
            set => SetPropertyValue<string>(nameof(Komentarz), ref fKomentarz, value);
        }

        private decimal fMasa;
        [DisplayName("Ilość [kg]")]
        public decimal Masa
        {
            get => fMasa;
            set => SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value);
        }

        private decimal fMasaMg;
        [DisplayName("Ilość [Mg]")]
        public decimal MasaMg
        {
            get => fMasaMg;
            set => SetPropertyValue<decimal>(nameof(MasaMg), ref fMasaMg, value);
        }

        private decimal fWartoscNetto;
        [PersistentAttribute("wartosc_netto")]
        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set => SetPropertyValue<decimal>(nameof(WartoscNetto), ref fWartoscNetto, value);
        }


        /// <summary>
        /// Delayed loading keeps this text of up to 1024 characters out of the document's main
        /// query; it is read from the database only when first accessed.
        /// </summary>
        [Delayed, Size(1024)]
        public string WartoscSlownie
        {
            get => GetDelayedPropertyValue<string>(nameof(WartoscSlownie));
            set => SetDelayedPropertyValue<string>(nameof(WartoscSlownie), value);
        }

        private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        [Persistent("id_oddzialu")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get => fOddzial;
            set => SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>(nameof(Oddzial), ref fOddzial, value);
        }

        private BOOdpady_SeriaDokumentow fSeria;
        public BOOdpady_SeriaDokumentow Seria
        {
            get => fSeria;
            set => SetPropertyValue<BOOdpady_SeriaDokumentow>(nameof(Seria), ref fSeria, value);
        }

        /// <summary>
        /// New documents start with this flag and BDO_Przeslij set to true by the field
        /// initializers. Documents loaded from the database take the stored values instead.
        /// </summary>
        private bool fBezMagazynu = true;
        public bool BezMagazynu
        {
            get => fBezMagazynu;
            set => SetPropertyValue<bool>(nameof(BezMagazynu), ref fBezMagazynu, value);
        }

        private bool fBDO_Przeslij = true;
        [DisplayName("BDO")]
        public bool BDO_Przeslij
        {
            get => fBDO_Przeslij;
            set => SetPropertyValue<bool>(nameof(BDO_Przeslij), ref fBDO_Przeslij, value);
        }

        /// <summary>
        /// DoUsuniecia, Blad and Nowy are not stored, so they last only as long as this object
        /// instance; the list starts empty for every instance.
        /// </summary>
        [
  NonPersistent,
  Delayed
]
        public List<int> DoUsuniecia { get; set; } = new List<int>();
        [
  NonPersistent,
  Delayed
]
        public string Blad { get; set; }

        [
  NonPersistent,
  Delayed
]
        public bool Nowy { get; set; }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BOOdpady() : base() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BOOdpady(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for loaded rows, so
        /// Ident is set once; the 36-character Guid text fits within Size(40).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); Ident = Guid.NewGuid().ToString(); }

        /// <summary>The document's own identifier (a Guid's text), by which the KEO register and the lists name it.</summary>
        private string fIdent;
        [Size(40)]
        public string Ident
        {
            get => fIdent;
            set => SetPropertyValue<string>(nameof(Ident), ref fIdent, value);
        }

        /// <summary>The number the editor finds the document by.</summary>
        [NonPersistent]
        public string DokumentID => Numer;

        /// <summary>The id of the document's warehouse as text (null without one).</summary>
        [NonPersistent]
        public string MagazynID => Magazyn?.Id.ToString();

        /// <summary>The KEO card codes the document is linked to in the KEO register, each followed by "#".</summary>
        [NonPersistent]
        public string KEO_Numery => string.Concat(Session.Query<RejestrKEO>().ToList().Where(r => r.DokumentGuid.ToString() == Ident).Select(r => r.Numer + "#"));

        [NonPersistent]
        public Session Sesja => Session;

        /// <summary>
        /// Sums WartoscNetto and Masa over all lines, then derives MasaMg. For lines of 1200 and
        /// 1300, Masa becomes 2500 and MasaMg 2.5. With no lines, all three become 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Przelicz()
        {
            WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
            Masa = Pozycje.Sum(p => p.Masa);
            MasaMg = Masa / 1000;
        }



        /// <summary>
        /// Commits the session's current transaction, which writes every pending change in that
        /// session, not only this document. The result is always true, so a failed commit shows up
        /// only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Zapisz()
        {
            Session.CommitTransaction();

            return true;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Drukuj(bool Podglad, string UUID)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SprawdzWydruki()
        {

        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Popraw()
        {
            
        }
    }
}
