/*
 * Holds an XPO-stored inventory document, its lines, and a plain view model of a line. The lines
 * are tied to the document through one association name shared by both sides. Przelicz totals the
 * lines by operation sign, and Zapisz trims and checks the number before saving.
 * UstawSkutekMagazynowy rewrites the document's warehouse receipts and issues from its current
 * lines, keyed by the document's Id and each line's Id, so those Ids should be assigned first.
 */
using Allemex.Dodatki;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPO keeps a lock field for each row, and saving fails if another session changed the row
    /// after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class Inwentaryzacja : XPLiteObject
    {
        int fId;
        Allemex.Ustawienia.xPieczatka fFirma;
        string fNumer;
        /// <summary>
        /// New objects get the time of construction; loading an existing row overwrites it with the
        /// stored value.
        /// </summary>
        DateTime fDataWystawienia = DateTime.Now;
        Magazyn fMagazyn;
        string fKomentarz;
        /// <summary>
        /// This is stored rather than worked out on read, so it stays as it is until Przelicz runs.
        /// </summary>
        decimal fWartoscPrzychodu;
        decimal fWartoscRozchodu;
        Inwentaryzacja_SeriaDokumentow fSeria;
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); }
        }
        [Size(255)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        }
        public decimal WartoscPrzychodu
        {
            get { return fWartoscPrzychodu; }
            set { SetPropertyValue(nameof(WartoscPrzychodu), ref fWartoscPrzychodu, value); }
        }
        public decimal WartoscRozchodu
        {
            get { return fWartoscRozchodu; }
            set { SetPropertyValue(nameof(WartoscRozchodu), ref fWartoscRozchodu, value); }
        }
        public Inwentaryzacja_SeriaDokumentow Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        /// <summary>
        /// Aggregated makes the lines part of the document, so deleting the document deletes them
        /// too; the name must match the one on Inwentaryzacja_Pozycja.Dokument.
        /// </summary>
        [DevExpress.Xpo.Association("Inwentaryzacja-Inwentaryzacja_Pozycja"), Aggregated]
        public XPCollection<Inwentaryzacja_Pozycja> Pozycje
        {
            get { return GetCollection<Inwentaryzacja_Pozycja>(nameof(Pozycje)); }
        }
        [NonPersistent]
        public List<int> DoUsuniecia_PW { get; set; } = new List<int>();
        [NonPersistent]
        public List<int> DoUsuniecia_RW { get; set; } = new List<int>();
        /// <summary>
        /// Not stored and never reset on load, so a document read from the database also reports
        /// true here.
        /// </summary>
        [NonPersistent]
        public bool Nowy { get; set; } = true;
        public Inwentaryzacja() : base() { }
        public Inwentaryzacja(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>An inventory is stored only with a number (as the UKS); false, with the message, without one.</summary>
        public bool Zapisz()
        {
            // Null becomes an empty string and spaces are trimmed, so a blank number is rejected;
            // the trimmed value is kept even when saving is refused.
            Numer = (Numer ?? "").Trim();
            if (Numer.Length == 0)
            {
                iMessageBox.Show("Brak numeru dokumentu.");
                return false;
            }
            Save();
            return true;
        }
        public void Przelicz()
        {
            // Only TypOperacji 1 counts as income and only -1 as expense; any other value is left
            // out of both. Example: + lines with net values 100 and 50 and a − line with cost 30
            // give 150 and 30.
            WartoscPrzychodu = Pozycje.Where(w => w.TypOperacji == 1).Sum(p => p.WartoscNetto);
            WartoscRozchodu = Pozycje.Where(w => w.TypOperacji == -1).Sum(p => p.KosztMagazynowy);
        }
        /// <summary>
        /// The stored inventory's effect in its warehouse, in place of the one it had (as a KPO card's): a surplus
        /// line (+) is received at its net price (its receipt kept and updated), a shortage line (-) is issued from
        /// the warehouse's receipts of its goods and waste code, oldest first, as far as they hold; an inventory
        /// without a warehouse has none.
        /// </summary>
        public void UstawSkutekMagazynowy()
        {
            int Typ = (int)Allemex.Dodatki.TypDokumentu.Inwentaryzacja;
            // With no warehouse the list is empty, so the loops below never reach Magazyn.Id;
            // lines with a quantity of zero or less are skipped.
            List<Inwentaryzacja_Pozycja> Linie = Magazyn == null ? new List<Inwentaryzacja_Pozycja>() : Pozycje.Where(p => p.IloscTowaru > 0).ToList();
            var Dokument = DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, Typ);
            // All of this document's issues are deleted and then rebuilt below, so running the
            // method twice leaves one set; ToList takes a snapshot before Delete runs.
            Session.Delete(new XPCollection<MagazynOdpady_Wydanie>(Session, Dokument).ToList());
            // Receives only the Ids of the remaining + lines with a positive quantity, so a line
            // that was deleted, zeroed or switched to − is not among them.
            MagazynOdpady_Przyjecie.UsunPozaPozycjami(Session, Typ, Id, Linie.Where(l => l.TypOperacji == 1).Select(l => l.Id));
            // Each surplus line is written as a receipt keyed by document type, document Id and
            // line Id, priced at the line's CenaNetto.
            foreach (Inwentaryzacja_Pozycja Pozycja in Linie.Where(p => p.TypOperacji == 1))
                MagazynOdpady_Przyjecie.ZapiszDlaPozycji(Session, Typ, Id, Pozycja.Id, Magazyn.Id, Numer, DataWystawienia, Pozycja.NazwaTowaru, Pozycja.KodOdpadu,
                    Pozycja.RodzajOdpadu, Pozycja.IloscTowaru, Pozycja.Jednostka, Pozycja.CenaNetto, null);
            // Wydaj gets the candidate receipts and the quantity, and calls the lambda once per
            // portion taken. Each issue copies its source receipt's price, not the line's. For a
            // shortage of 5 against receipts of 3 and 4, the result would be issues of 3 and 2.
            foreach (Inwentaryzacja_Pozycja Pozycja in Linie.Where(p => p.TypOperacji == -1))
                MagazynOdpady_Przyjecie.Wydaj(MagazynOdpady_Przyjecie.PrzyjeciaTowaru(Session, Magazyn.Id, Pozycja.NazwaTowaru, Pozycja.KodOdpadu), Pozycja.IloscTowaru,
                    (Zrodlo, Ilosc) => new MagazynOdpady_Wydanie(Session) { MagazynOdpady_Przyjecie = Zrodlo, IdMagazynu = Magazyn.Id, DokumentId = Id, IdPozycjiDokumentu = Pozycja.Id, TypDokumentu = Typ, DataWydania = DataWystawienia, WydanaMasa = Ilosc, CenaNetto = Zrodlo.CenaNetto, KodOdpadu = Pozycja.KodOdpadu });
        }
        public static void SprawdzWydruki()
        {
        }
        public void Drukuj(bool Podglad, string UUID)
        {
        }
        bool SprawdzWydanie(MagazynOdpady_Wydanie p)
        {
            return true;
        }
    }
    /// <summary>
    /// Carries a line's fields without any session, including the same unstored Nowa, original
    /// quantity, original type and Flaga values.
    /// </summary>
    public class Inwentaryzacja_Pozycja_ViewModel
    {
        public int Id { get; set; }
        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public string Jednostka { get; set; }
        public decimal StanMagazynowy { get; set; }
        public decimal StanRzeczywisty { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal KosztMagazynowy { get; set; }
        public decimal IloscTowaru { get; set; }
        public int TypOperacji { get; set; }
        public bool Nowa { get; set; }
        public decimal IloscTowaru_Oryginalna { get; set; }
        public int TypOperacji_Oryginalna { get; set; }
        public bool Flaga { get; set; }
    }
    /// <summary>
    /// Uses the same optimistic locking as the document, so concurrent edits of a line fail on
    /// save.
    /// </summary>
    [OptimisticLocking(true)]
    public class Inwentaryzacja_Pozycja : XPLiteObject
    {
        int fId;
        string fNazwaTowaru;
        string fKodOdpadu;
        string fRodzajOdpadu;
        string fJednostka;
        decimal fStanMagazynowy;
        decimal fStanRzeczywisty;
        decimal fCenaNetto;
        decimal fWartoscNetto;
        decimal fKosztMagazynowy;
        /// <summary>
        /// This is the quantity that UstawSkutekMagazynowy moves; it ignores lines where it is zero
        /// or negative.
        /// </summary>
        decimal fIloscTowaru;
        /// <summary>
        /// 1 marks a surplus that is received and -1 a shortage that is issued; the warehouse code
        /// ignores other values.
        /// </summary>
        int fTypOperacji;
        Inwentaryzacja fDokument;
        [NonPersistent]
        public string TypOperacji_Opis => TypOperacji == -1 ? "-" : "+";
        [NonPersistent]
        public bool Nowa { get; set; } = true;
        [NonPersistent]
        public decimal IloscTowaru_Oryginalna { get; set; } = 0;
        [NonPersistent]
        public int TypOperacji_Oryginalna { get; set; } = 0;
        [NonPersistent]
        public bool Flaga { get; set; }
        public Inwentaryzacja_Pozycja() : base() { }
        public Inwentaryzacja_Pozycja(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); }
        }
        [Size(255)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }
        [Size(255)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }
        [Size(255)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }
        }
        public decimal StanMagazynowy
        {
            get { return fStanMagazynowy; }
            set { SetPropertyValue(nameof(StanMagazynowy), ref fStanMagazynowy, value); }
        }
        public decimal StanRzeczywisty
        {
            get { return fStanRzeczywisty; }
            set { SetPropertyValue(nameof(StanRzeczywisty), ref fStanRzeczywisty, value); }
        }
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value); }
        }
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); }
        }
        public int TypOperacji
        {
            get { return fTypOperacji; }
            set { SetPropertyValue(nameof(TypOperacji), ref fTypOperacji, value); }
        }
        /// <summary>
        /// Setting this adds the line to that document's Pozycje through the shared association
        /// name.
        /// </summary>
        [DevExpress.Xpo.Association("Inwentaryzacja-Inwentaryzacja_Pozycja")]
        public Inwentaryzacja Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }
    }
}
