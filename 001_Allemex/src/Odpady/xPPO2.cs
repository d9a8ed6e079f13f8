/*
 * Holds one PPO2 waste-processing document as an XPO object mapped to table PPO2: a header with
 * warehouses, processing method and totals, plus aggregated collections of processed lines,
 * produced lines and source documents. Przelicz derives the header totals and process letters from
 * the lines. Drukuj prints the header and lines using those totals, so it should follow Przelicz.
 * The stock methods write or delete receipt and issue records keyed by the document Id, the line
 * Id and the PPO2 document type. Each Ustaw method can be rerun, because it finds existing
 * receipts or first deletes existing issues, and each Odwolaj method removes what its pair wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Xpo;

using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using Allemex.Odpady.ViewModel;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes XPO keep a version field, so saving a copy that another session
    /// changed in the meantime fails instead of overwriting it.
    /// </summary>
    [Persistent("PPO2")]
    [OptimisticLocking(true)]
    public class xPPO2 : XPLiteObject
    {
        public xPPO2() : base()
        {
        }

        public xPPO2(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets the database generate the Id on first save, and until then it is 0. The
        /// stock records below are keyed by it, so the document must be saved before they are
        /// written.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        /// <summary>
        /// Not stored, so every instance, new or loaded, starts as true until code sets it.
        /// </summary>
        [NonPersistent]
        public bool Nowy { get; set; } = true;

        xPieczatka fFirma;
        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue(nameof(Firma), ref fFirma, value); }
        }

        bool fBDO_Przeslij;
        [DisplayName("BDO")]
        public bool BDO_Przeslij
        {
            get { return fBDO_Przeslij; }
            set { SetPropertyValue(nameof(BDO_Przeslij), ref fBDO_Przeslij, value); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set
            {
                SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
            }
        }

        string fUUID;
        [DisplayName("UUID")]
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        string fKomentarz;
        /// <summary>
        /// Size(-1) maps to an unlimited text column, while Uwagi below is capped at 1024
        /// characters.
        /// </summary>
        [Size(-1)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }
        }

        string fUwagi;
        [Size(1024), DisplayName("Uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue(nameof(Uwagi), ref fUwagi, value); }
        }

        PPO2_SeriaNumeracji fSeria;
        /// <summary>
        /// Stored in column IdSerii rather than a column named after the property.
        /// </summary>
        [Persistent("IdSerii")]
        public PPO2_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        Magazyn fMagazynZrodlowy;
        public Magazyn MagazynZrodlowy
        {
            get { return fMagazynZrodlowy; }
            set { SetPropertyValue(nameof(MagazynZrodlowy), ref fMagazynZrodlowy, value); }
        }

        Magazyn fMagazynDocelowy;
        public Magazyn MagazynDocelowy
        {
            get { return fMagazynDocelowy; }
            set { SetPropertyValue(nameof(MagazynDocelowy), ref fMagazynDocelowy, value); }
        }

        PPO_RodzajPrzetwarzania fRodzajPrzetwarzania;
        public PPO_RodzajPrzetwarzania RodzajPrzetwarzania
        {
            get { return fRodzajPrzetwarzania; }
            set
            {
                SetPropertyValue(nameof(RodzajPrzetwarzania), ref fRodzajPrzetwarzania, value);
            }
        }

        Instalacja fInstalacja;
        [Persistent("IdInstalacji")]
        public Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        Allemex.Dodatki.MetodaPrzetwarzania fMetodaPrzetwarzania;
        public Allemex.Dodatki.MetodaPrzetwarzania MetodaPrzetwarzania
        {
            get { return fMetodaPrzetwarzania; }
            set
            {
                SetPropertyValue(nameof(MetodaPrzetwarzania), ref fMetodaPrzetwarzania, value);
            }
        }

        /// <summary>
        /// Overwritten by Przelicz with the sum of the processed lines' Masa, including lines
        /// marked BezMagazynu.
        /// </summary>
        decimal fMasaPrzetwarzana;
        public decimal MasaPrzetwarzana
        {
            get { return fMasaPrzetwarzana; }
            set
            {
                SetPropertyValue(nameof(MasaPrzetwarzana), ref fMasaPrzetwarzana, value);
            }
        }

        /// <summary>
        /// Overwritten by Przelicz with the produced lines' SuchaMasa, not Masa, where lines marked
        /// BezMagazynu count as zero.
        /// </summary>
        decimal fMasaWytworzona;
        public decimal MasaWytworzona
        {
            get { return fMasaWytworzona; }
            set
            {
                SetPropertyValue(nameof(MasaWytworzona), ref fMasaWytworzona, value);
            }
        }

        /// <summary>
        /// Overwritten by Przelicz with the sum of every produced line's WartoscNetto, and printed
        /// as the value in the total row.
        /// </summary>
        decimal fWytworzone_WartoscNetto;
        [DisplayName("Wytworzone_WartoscNetto")]
        public decimal Wytworzone_WartoscNetto
        {
            get { return fWytworzone_WartoscNetto; }
            set
            {
                SetPropertyValue(nameof(Wytworzone_WartoscNetto), ref fWytworzone_WartoscNetto, value);
            }
        }

        /// <summary>
        /// After Przelicz, only one of TypProcesuR and TypProcesuD is non-empty; Proces picks
        /// whichever is set.
        /// </summary>
        string fTypProcesuR;
        [Size(10)]
        public string TypProcesuR
        {
            get { return fTypProcesuR; }
            set
            {
                SetPropertyValue(nameof(TypProcesuR), ref fTypProcesuR, value);
            }
        }

        string fTypProcesuD;
        [Size(10)]
        public string TypProcesuD
        {
            get { return fTypProcesuD; }
            set
            {
                SetPropertyValue(nameof(TypProcesuD), ref fTypProcesuD, value);
            }
        }

        /// <summary>
        /// XPO evaluates this from the criteria, so it also works in queries: it gives TypProcesuR
        /// when that is set, else TypProcesuD. For Unieszkodliwianie, Przelicz leaves R empty and D
        /// as "D", so Proces is "D"; for any other method it is "R".
        /// </summary>
        [PersistentAlias("iif(IsNullOrEmpty(TypProcesuR), TypProcesuD, TypProcesuR)")]
        public string Proces { get { return (string)EvaluateAlias("Proces"); } }

        /// <summary>
        /// Set by Przelicz to the enum name of MetodaPrzetwarzania.
        /// </summary>
        string fWarunek;
        [Size(255)]
        public string Warunek
        {
            get { return fWarunek; }
            set
            {
                SetPropertyValue(nameof(Warunek), ref fWarunek, value);
            }
        }

        int fFlaga;
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue(nameof(Flaga), ref fFlaga, value); }
        }

        bool fBezMagazynu;
        public bool BezMagazynu
        {
            get { return fBezMagazynu; }
            set
            {
                SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value);
            }
        }

        /// <summary>
        /// Overwritten by Przelicz with the summed warehouse cost of processed lines marked
        /// BezMagazynu; the cost of each stock-kept line is set by UstawSkutekMagazynowy_Wydanie.
        /// </summary>
        decimal fKosztMagazynowy;
        [DisplayName("Koszt magazynowy")]
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set
            {
                SetPropertyValue(nameof(KosztMagazynowy), ref fKosztMagazynowy, value);
            }
        }

        Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
        [DisplayName("Oddział")]
        public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue(nameof(Oddzial), ref fOddzial, value); }
        }

        bool fNiepotwierdzony;
        /// <summary>True while the document is not confirmed; its lines are not changed then.</summary>
        public bool Niepotwierdzony
        {
            get { return fNiepotwierdzony; }
            set { SetPropertyValue(nameof(Niepotwierdzony), ref fNiepotwierdzony, value); }
        }

        xPZOdpady fZrodlo;
        /// <summary>The waste goods receipt (PZ) whose waste the document processes; null without one.</summary>
        public xPZOdpady Zrodlo
        {
            get { return fZrodlo; }
            set { SetPropertyValue(nameof(Zrodlo), ref fZrodlo, value); }
        }

        /// <summary>
        /// Aggregated, so the produced lines belong to the document and are deleted with it. The
        /// association name must match the one on xPPO2_PozycjaDocelowa.Dokument.
        /// </summary>
        [Association("xPPO2-xPPO2_PozycjaDocelowa")]
        [Aggregated]
        public XPCollection<xPPO2_PozycjaDocelowa> Wytworzone { get { return GetCollection<xPPO2_PozycjaDocelowa>("Wytworzone"); } }

        /// <summary>
        /// Processed lines, owned by the document and deleted with it like Wytworzone.
        /// </summary>
        [Association("xPPO2-xPPO2_PozycjaZrodlowa")]
        [Aggregated]
        public XPCollection<xPPO2_PozycjaZrodlowa> Przetworzone { get { return GetCollection<xPPO2_PozycjaZrodlowa>("Przetworzone"); } }

        [Association("xPPO2-xPPO2_DokumentZrodlowy")]
        [Aggregated]
        public XPCollection<xPPO2_DokumentZrodlowy> DokumentyZrodlowe { get { return GetCollection<xPPO2_DokumentZrodlowy>("DokumentyZrodlowe"); } }

        /// <summary>
        /// Not stored, and null until assigned.
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia_Wytworzone { get; set; }

        [NonPersistent]
        public List<int> DoUsuniecia_Przetworzone { get; set; }

        /// <summary>
        /// Not stored, so the error text lives only as long as this instance.
        /// </summary>
        [NonPersistent]
        public string Blad { get; set; }

        /// <summary>
        /// Recomputes the header from the current lines and method; call it after lines or
        /// MetodaPrzetwarzania change, and before Drukuj, whose total row reads these values. With
        /// no lines, every sum is 0. Example: produced lines with WartoscNetto 100 and 50, one
        /// marked BezMagazynu with SuchaMasa 2 and the other with SuchaMasa 3, give
        /// Wytworzone_WartoscNetto 150 and MasaWytworzona 3.
        /// </summary>
        public void Przelicz()
        {
            Wytworzone_WartoscNetto = Wytworzone.Sum(pozycja => pozycja.WartoscNetto);
            KosztMagazynowy = Przetworzone.Where(p => p.BezMagazynu == true).ToList().Sum(pozycja => pozycja.KosztMagazynowy);
            MasaWytworzona = Wytworzone.Sum(pozycja => (pozycja.BezMagazynu ? 0 : pozycja.SuchaMasa));

            // Reads the backing field directly; together with the next line it leaves exactly one
            // of the two letters set.
            TypProcesuD = fMetodaPrzetwarzania == Allemex.Dodatki.MetodaPrzetwarzania.Unieszkodliwianie ? "D" : string.Empty;
            TypProcesuR = fMetodaPrzetwarzania != Allemex.Dodatki.MetodaPrzetwarzania.Unieszkodliwianie ? "R" : string.Empty;
            Warunek = MetodaPrzetwarzania.ToString();

            MasaPrzetwarzana = Przetworzone.Sum(pozycja => pozycja.Masa);
        }

        /// <summary>
        /// Prints (or previews) the document: number, date, warehouses, process and masses, then its
        /// processed lines and its produced lines with their totals.
        /// </summary>
        public void Drukuj(bool Podglad)
        {
            // Print rows, in order: a heading row for processed lines, one row per processed line,
            // a heading row for produced lines, one row per produced line, then a total row.
            // Masses use four decimals and money two.
            var wiersze = new List<string[]> { new[] { "Przetworzone", "Kod odpadu", "Masa", "Jedn.", "Karta ewidencji", "Koszt magazynowy" } };
            wiersze.AddRange(Przetworzone.Select(p => new[] { p.NazwaTowaru, p.KodOdpadu, p.Masa.ToString("N4"), p.Jednostka, p.KartaEwidencji, p.KosztMagazynowy.ToString("N2") }));
            wiersze.Add(new[] { "Wytworzone", "Kod odpadu", "Masa", "Jedn.", "Cena netto", "Wartość netto" });
            wiersze.AddRange(Wytworzone.Select(p => new[] { p.NazwaTowaru, p.KodOdpadu, p.Masa.ToString("N4"), p.Jednostka, p.CenaNetto.ToString("N2"), p.WartoscNetto.ToString("N2") }));
            // The total row takes the header fields rather than summing the rows above, so it
            // matches them only after Przelicz.
            wiersze.Add(new[] { "Razem", "", MasaWytworzona.ToString("N4"), "", "", Wytworzone_WartoscNetto.ToString("N2") });
            // Komentarz is passed unchanged as the last header line, so it may be null.
            WydrukDokumentuMagazynowego.Drukuj(Podglad, "PPO 2 " + Numer, new[] { "Data wystawienia: " + DataWystawienia.ToShortDateString(),
                "Magazyn źródłowy: " + MagazynZrodlowy, "Magazyn docelowy: " + MagazynDocelowy, "Proces: " + Proces + " " + MetodaPrzetwarzania,
                "Masa przetwarzana: " + MasaPrzetwarzana.ToString("N4"), "Masa wytworzona: " + MasaWytworzona.ToString("N4"), Komentarz }, wiersze);
        }

        /// <summary>Gives the goods receipt the document processes (Zrodlo); false when there is none.</summary>
        public bool CzyIstniejePZ(out xPZOdpady xPZ)
        {
            xPZ = Zrodlo;
            return xPZ != null;
        }

        /// <summary>
        /// Takes the products into stock: one receipt of the target warehouse per product line kept
        /// in stock (not BezMagazynu), made anew or updated, with the document's number and date.
        /// </summary>
        public void UstawSkutekMagazynowy_Przyjecie()
        {
            // Lines marked BezMagazynu are skipped.
            foreach (xPPO2_PozycjaDocelowa pozycja in Wytworzone.Where(p => !p.BezMagazynu))
            {
                // The receipt found for this document, line and type is reused, so a rerun updates
                // it instead of adding a second one. A new receipt gets those three keys once, and
                // the fields below are rewritten either way.
                MagazynOdpady_Przyjecie xPrzyjecie = MagazynOdpady_Przyjecie.ZnajdzDlaPozycji(Session, Id, pozycja.Id, (int)Allemex.Dodatki.TypDokumentu.PPO2)
                    ?? new MagazynOdpady_Przyjecie(Session) { DokumentId = Id, IdPozycjiDokumentu = pozycja.Id, TypDokumentu = (int)Allemex.Dodatki.TypDokumentu.PPO2 };
                // With no target warehouse, the receipt is stored with warehouse id 0.
                xPrzyjecie.IdMagazynu = MagazynDocelowy?.Id ?? 0;
                xPrzyjecie.Numer = Numer;
                xPrzyjecie.DataPrzyjecia = DataWystawienia;
                xPrzyjecie.NazwaTowaru = pozycja.NazwaTowaru;
                xPrzyjecie.KodOdpadu = pozycja.KodOdpadu;
                xPrzyjecie.Masa = pozycja.Masa;
                xPrzyjecie.Jednostka = pozycja.Jednostka;
                xPrzyjecie.CenaNetto = pozycja.CenaNetto;
                xPrzyjecie.Save();
            }
        }

        /// <summary>
        /// Takes the processed lines kept in stock out of the source warehouse (the document's issues written
        /// before withdrawn first): each from the receipts of its goods and waste code, oldest first, as far as
        /// they hold; its warehouse cost is what it took at their net prices.
        /// </summary>
        public void UstawSkutekMagazynowy_Wydanie()
        {
            int Typ = (int)Allemex.Dodatki.TypDokumentu.PPO2;
            // This document's existing issues are deleted first, so rerunning does not issue the
            // same mass twice.
            OdwolajSkutekMagazynowy_Wydanie();
            // With no source warehouse the loop runs over nothing: the old issues are already
            // gone, no new ones are written, and the lines' KosztMagazynowy keep their values.
            // ToList fixes the set of lines before any issue is created.
            foreach (xPPO2_PozycjaZrodlowa Pozycja in MagazynZrodlowy == null ? new List<xPPO2_PozycjaZrodlowa>() : Przetworzone.Where(p => !p.BezMagazynu).ToList())
                Pozycja.KosztMagazynowy = MagazynOdpady_Przyjecie.Wydaj(MagazynOdpady_Przyjecie.PrzyjeciaTowaru(Session, MagazynZrodlowy.Id, Pozycja.NazwaTowaru, Pozycja.KodOdpadu), Pozycja.Masa,
                    (Zrodlo, Ilosc) => new MagazynOdpady_Wydanie(Session) { MagazynOdpady_Przyjecie = Zrodlo, IdMagazynu = MagazynZrodlowy.Id, DokumentId = Id, IdPozycjiDokumentu = Pozycja.Id, TypDokumentu = Typ, DataWydania = DataWystawienia, WydanaMasa = Ilosc, CenaNetto = Zrodlo.CenaNetto, KodOdpadu = Pozycja.KodOdpadu });
        }

        /// <summary>Calls the processed lines' stock issues off: the document's issues are deleted.</summary>
        public void OdwolajSkutekMagazynowy_Wydanie()
        {
            // Deletes by document Id and type only, so every issue of this document goes,
            // whichever line it came from; ToList copies them out of the collection before
            // deleting.
            Session.Delete(new XPCollection<MagazynOdpady_Wydanie>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, (int)Allemex.Dodatki.TypDokumentu.PPO2)).ToList());
        }

        /// <summary>Calls the products' stock receipts off: the receipts of the document's lines are deleted.</summary>
        public void OdwolajSkutekMagazynowy_Przyjecie()
        {
            // Runs over every produced line, whether marked BezMagazynu or not; the
            // null-conditional call skips lines that have no receipt.
            foreach (xPPO2_PozycjaDocelowa pozycja in Wytworzone)
            {
                MagazynOdpady_Przyjecie.ZnajdzDlaPozycji(Session, Id, pozycja.Id, (int)Allemex.Dodatki.TypDokumentu.PPO2)?.Delete();
            }
        }
    }
}
