/*
 * A stored document that shifts waste equipment between two warehouses, with its lines held in
 * Pozycje. Zapisz numbers the document through its series, totals the lines' mass and net value
 * into the header and saves it. WywolajSkutekMagazynowy turns the lines into first-in-first-out
 * issues from the source warehouse and matching receipts in the target. Both kinds of record are
 * tagged with this document's Id and the PMM document kind, which is how WycofajSkutekMagazynowy
 * finds and deletes them again. Drukuj prints a summary grouped by waste kind, and takes its
 * totals from the header that Zapisz last wrote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    [Persistent("dokumenty_pmm_sprzet")]
    [OptimisticLocking(true)]
    public class xPMMSprzet : XPLiteObject
    {
        private int fId;
        private string fNumer;
        private xPieczatka fFirma;
        private xPMMSprzet_SeriaNumeracji fSeria;
        private DateTime fDataWystawienia;
        private string fKomentarz;
        private Magazyn fMagazynDocelowy;
        private Magazyn fMagazynZrodlowy;
        private Kontrahenci.DefinicjaOddzialu fOddzial;
        private decimal fMasa;
        private decimal fWartoscNetto;
        private bool fBezMagazynu;

        public xPMMSprzet(Session session) : base(session)
        {
        }

        public xPMMSprzet()
        {
        }

        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Held in memory only and never written to the table.
        /// </summary>
        [DelayedAttribute]
        [NonPersistent()]
        public List<int> DoUsuniecia
        {
            get;
            set;
        }

        /// <summary>
        /// Message text kept on the object only, not in the table.
        /// </summary>
        [NonPersistent()]
        public string Blad { get; set; }

        [Delayed]
        [NonPersistent]
        public string WartoscNetto_Slownie
        {
            get
            {
                // Gives the net value in Polish words only while the object is new and not being
                // loaded; a stored document returns null here.
                if (!IsLoading && Session.IsNewObject(this))
                {
                    return Allemex.Kasa.xKonwersja.JezykPolski(fWartoscNetto, true, "PLN");
                }

                return null;
            }
        }
        
        public Blad_ViewModel Zapisz()
        {
            // Without a series the document can be neither numbered nor checked, so saving is
            // refused.
            if (fSeria == null)
            {
                return new Blad_ViewModel(Blad_ViewModel.Typ.Blad, "Nie wybrano serii numeracji");
            }

            // An empty number, or one that fails the series check, is replaced by a freshly
            // generated one. A number the user typed and that passes the first check is checked
            // again with false as the second argument, and the series' own message is returned if
            // that check fails.
            if (fNumer == "" || !fSeria.SprawdzNumer(this))
            {
                fNumer = fSeria.WygenerujNumer(this);
            }
            else
            {
                if (!fSeria.SprawdzNumer(this, false))
                {
                    return new Blad_ViewModel(Blad_ViewModel.Typ.Blad, $"Uwaga! {fSeria.Komunikat}");
                }
            }

            // The header totals are recomputed from the lines on every save, so values stored
            // earlier on the header are overwritten.
            fWartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
            fMasa = Pozycje.Sum(p => p.Masa);

            Save();

            // After the save the object is re-read from the store.
            Reload();
            return new Blad_ViewModel();
        }

        /// <summary>The document kind under which a shift's receipts and issues are kept.</summary>
        const int TypPMM = (int)Allemex.Dodatki.TypDokumentu.PMMSprzet;

        /// <summary>
        /// Moves the lines between the warehouses: each leaves the source warehouse as issues of the
        /// oldest receipts of its equipment (description and waste code) that still hold some, and
        /// comes into the target warehouse as one receipt at their average price. Refused, with
        /// nothing written, when a warehouse is missing or the source holds less than the lines
        /// move; a document without stock effect is left as it is. The caller commits.
        /// </summary>
        public Blad_ViewModel WywolajSkutekMagazynowy()
        {
            // A document marked as having no stock effect returns the same true flag that success
            // uses, so callers cannot tell the two apart by that flag. A missing warehouse and a
            // stock shortage return false.
            if (BezMagazynu) return new Blad_ViewModel(true, "Dokument " + Numer + " nie wywołuje skutku magazynowego.");
            if (MagazynZrodlowy == null || MagazynDocelowy == null)
                return new Blad_ViewModel(false, "Dokument " + Numer + ": wskaż magazyn źródłowy i docelowy.");
            // Lines of the same equipment are summed before the check. Two lines of 60 against a
            // stock of 100 are refused, even though each line alone would fit.
            foreach (var sprzet in Pozycje.GroupBy(p => new { p.Opis, p.KodOdpadu }))
            {
                // Receipts and issues of this document are left out of the stock count. When the
                // effect is run again, the check sees the stock as it would be after the earlier
                // effect is withdrawn.
                decimal stan = PrzyjeciaSprzetu(sprzet.Key.Opis, sprzet.Key.KodOdpadu).Sum(Pozostalo);
                if (stan < sprzet.Sum(p => p.Masa))
                    return new Blad_ViewModel(false, "Dokument " + Numer + ": w magazynie " + MagazynZrodlowy.NazwaMagazynu + " jest " + stan + " sprzętu " + sprzet.Key.Opis + " (" + sprzet.Key.KodOdpadu + "), a przemieszczasz " + sprzet.Sum(p => p.Masa) + ".");
            }
            // Earlier effects of this document are removed only after every check has passed, so a
            // refused run leaves them as they were.
            WycofajSkutekMagazynowy();
            foreach (xPMMSprzet_Pozycja p in Pozycje)
            {
                // koszt adds up the value of what is taken from each receipt, at that receipt's
                // price.
                decimal doWydania = p.Masa, koszt = 0;
                foreach (MagazynSprzet_Przyjecie przyjecie in PrzyjeciaSprzetu(p.Opis, p.KodOdpadu))
                {
                    decimal masa = Math.Min(doWydania, Pozostalo(przyjecie));
                    // Receipts that are already used up are skipped.
                    if (masa <= 0) continue;
                    // Each issue keeps the price of the receipt it draws from. Example: 150 kg
                    // needed, with receipt A holding 100 at 2.00 and B holding 80 at 3.00. The
                    // issues are 100 from A, costing 200, and then 50 from B, costing 150.
                    new MagazynSprzet_Wydanie(Session) { MagazynSprzet_Przyjecie = przyjecie, IdMagazynu = MagazynZrodlowy.Id, DokumentId = Id, TypDokumentu = TypPMM, IdPozycjiDokumentu = p.Id, DataWydania = DataWystawienia, WydanaMasa = masa, CenaNetto = przyjecie.CenaNetto }.Save();
                    koszt += masa * przyjecie.CenaNetto;
                    // Stops once the line's mass is covered.
                    if ((doWydania -= masa) == 0) break;
                }
                // The target receipt takes the average price of what was issued. In the example,
                // 350 / 150 gives 2.3333 after rounding to four places. A zero-mass line gets
                // price 0 instead of dividing by zero.
                new MagazynSprzet_Przyjecie(Session)
                {
                    // DataUtworzenia records when the receipt was made, while DataPrzyjecia
                    // carries the document date. The name and unit take the line's replacement
                    // values when these are set.
                    IdMagazynu = MagazynDocelowy.Id, DokumentId = Id, TypDokumentu = TypPMM, IdPozycjiDokumentu = p.Id, DataUtworzenia = DateTime.Now, DataPrzyjecia = DataWystawienia,
                    Opis = string.IsNullOrEmpty(p.NowaNazwaTowaru) ? p.Opis : p.NowaNazwaTowaru, NumerGrupy = p.NumerGrupy, NazwaGrupy = p.NazwaGrupy, NumerRodzaju = p.NumerRodzaju, NazwaRodzaju = p.NazwaRodzaju,
                    KodOdpadu = p.KodOdpadu, RodzajOdpadu = p.RodzajOdpadu, Jednostka = p.ZmienJednostke ? p.JednostkaDocelowa : p.Jednostka, Masa = p.Masa, CenaNetto = p.Masa == 0 ? 0 : Math.Round(koszt / p.Masa, 4)
                }.Save();
            }
            return new Blad_ViewModel(true, "");
        }

        /// <summary>Withdraws the stock effect: the shift's issues from the source and its receipts in the target are deleted (the caller commits).</summary>
        public void WycofajSkutekMagazynowy()
        {
            // Matches records of this document in any warehouse, both issues from the source and
            // receipts in the target.
            var kryterium = DevExpress.Data.Filtering.CriteriaOperator.Parse("DokumentId = ? And TypDokumentu = ?", Id, TypPMM);
            // The collections are copied to lists before deletion. The deletes stay pending in the
            // session until the caller commits.
            Session.Delete(new XPCollection<MagazynSprzet_Wydanie>(Session, kryterium).ToList());
            Session.Delete(new XPCollection<MagazynSprzet_Przyjecie>(Session, kryterium).ToList());
        }

        /// <summary>The source warehouse's receipts of the equipment (other than this shift's own), oldest first.</summary>
        List<MagazynSprzet_Przyjecie> PrzyjeciaSprzetu(string Opis, string KodOdpadu)
        {
            // Warehouse, description and waste code are filtered in the query. The exclusion of
            // this document and the ordering run in memory, and Id breaks ties between receipts of
            // the same date.
            return new XPCollection<MagazynSprzet_Przyjecie>(Session, DevExpress.Data.Filtering.CriteriaOperator.Parse("IdMagazynu = ? And Opis = ? And KodOdpadu = ?", MagazynZrodlowy.Id, Opis, KodOdpadu))
                .Where(z => !(z.DokumentId == Id && z.TypDokumentu == TypPMM)).OrderBy(z => z.DataPrzyjecia).ThenBy(z => z.Id).ToList();
        }

        /// <summary>What a receipt still holds, leaving out this shift's own issues.</summary>
        decimal Pozostalo(MagazynSprzet_Przyjecie Przyjecie)
        {
            // Issues already marked deleted in this session, such as those just removed by
            // WycofajSkutekMagazynowy, are not counted as taken.
            return Przyjecie.Masa - Przyjecie.Wydania.Where(w => !w.IsDeleted && !(w.DokumentId == Id && w.TypDokumentu == TypPMM)).Sum(w => w.WydanaMasa);
        }

        public static void SprawdzWydruki()
        {
            // Makes sure the folder named in the company settings exists before any printout is
            // made.
            if (!Directory.Exists(Ustawienia.Firma.Dokumenty_DokumentyWewnetrzne_MM_Sprzedaz))
            {
                Directory.CreateDirectory(Ustawienia.Firma.Dokumenty_DokumentyWewnetrzne_MM_Sprzedaz);
            }
        }

        public void Drukuj(bool Podglad, string UUID)
        {
            SprawdzWydruki();

            var scs = new DataSet();

            // The table's columns are the ones the report binds to: item number, name, unit, mass,
            // net, VAT rate and gross.
            var d = scs.Tables.Add();
            d.Columns.Add("Lp.", Type.GetType("System.Int32"));
            d.Columns.Add("Nazwa", Type.GetType("System.String"));
            d.Columns.Add("Jednostka", Type.GetType("System.String"));
            d.Columns.Add("WP", Type.GetType("System.Decimal"));
            d.Columns.Add("WN", Type.GetType("System.String"));
            d.Columns.Add("Vat", Type.GetType("System.String"));
            d.Columns.Add("WB", Type.GetType("System.String"));

            // Sums net value and mass per waste kind over this document's lines. The mass and net
            // value come from the line records in the table.
            var zapytanie = Session.ExecuteQuery(@"
SELECT rodzaj_odpadu, sum(wartosc_netto), sum(masa) FROM [dokumenty_pmm_sprzet]
left join pozycje_pmm_sprzet on dokumenty_pmm_sprzet.id = pozycje_pmm_sprzet.dokument_id
where dokumenty_pmm_sprzet.id = @id
group by rodzaj_odpadu
", new[] { "@id" }, new object[] { fId });

            int i = 0;
            foreach (SelectStatementResultRow wiersz in zapytanie.ResultSet[0].Rows)
            {
                ++i;
                var netto = Convert.ToDecimal(wiersz.Values[1]);

                var w = d.NewRow();
                w["Lp."] = i;
                w["Nazwa"] = $"{wiersz.Values[0]}";
                w["Jednostka"] = "kg";
                w["WP"] = Convert.ToDecimal(wiersz.Values[2]);
                w["WN"] = $"{netto:0.00}";
                w["Vat"] = "23";
                // Gross is net times 1.23. For example, a net of 100.00 prints as 123.00, with the
                // VAT rate fixed at 23.
                w["WB"] = $"{netto * 1.23m:0.00}";
                d.Rows.Add(w);
            }

            // The summary totals use the header net value saved by Zapisz, not the sums from the
            // query above.
            var SumaKwot = fWartoscNetto;
            var ScaV = fWartoscNetto * 23 / 100;
            var Brutto = SumaKwot + ScaV;

            var ilosc = 0;
            // The piece count printed in the summary is the sum of the lines' IloscSztuk.
            foreach (xPMMSprzet_Pozycja pozycja in Pozycje)
            {
                ilosc += pozycja.IloscSztuk;
            }

            var XDokBonus = new XtraReportMM();
            {
                // Needs a series to be set, because its symbol is read directly.
                XDokBonus.lSeria.Text = fSeria.Symbol;
                XDokBonus.lNumer.Text = fNumer;

                XDokBonus.lSpKwotaNetto.Text = $"{SumaKwot:0.00} zł";
                XDokBonus.lSpKwotaVat.Text = $"{ScaV:0.00} zł";
                XDokBonus.lPodsumGolSuma.Text = $"{Brutto:0.00} zł";
                XDokBonus.lPodsumGolIlosc.Text = $"{ilosc}";
                XDokBonus.lKwotaSlownie.Text = Allemex.Kasa.xKonwersja.JezykPolski(SumaKwot, true, "PLN");

                XDokBonus.lBrutto0Suma.Text = $"{SumaKwot:0.00}";
                XDokBonus.BRuto1Suma.Text = $"{ScaV:0.00}";
                XDokBonus.lBrutto2suma.Text = $"{Brutto:0.00}";

                XDokBonus.PDataWystawienia.Value = DataWystawienia;
            }

            XDokBonus.dataBindDocIn.DataSource = scs;

            // With a preview requested, the dialog is shown and nothing is printed.
            if (Podglad)
            {
                XDokBonus.ShowPreviewDialog();
                return;
            }

            XDokBonus.Print();
        }

        /// <summary>
        /// The key is generated by XPO when the object is first saved. Stock records store this
        /// value as DokumentId.
        /// </summary>
        [Persistent("id")]
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        [Size(255)]
        [Persistent("numer")]
        public string Numer
        {
            get => fNumer;
            set => SetPropertyValue(nameof(Numer), ref fNumer, value);
        }

        /// <summary>
        /// Has no Persistent attribute, so XPO stores it under the property's own name, as it does
        /// for Seria and Oddzial.
        /// </summary>
        public xPieczatka Firma
        {
            get => fFirma;
            set => SetPropertyValue(nameof(Firma), ref fFirma, value);
        }

        public xPMMSprzet_SeriaNumeracji Seria
        {
            get => fSeria;
            set => SetPropertyValue(nameof(Seria), ref fSeria, value);
        }

        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
        }

        [Size(255)]
        [Persistent("komentarz")]
        public string Komentarz
        {
            get => fKomentarz;
            set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value);
        }

        [Persistent("magazyn_docelowy")]
        public Magazyn MagazynDocelowy
        {
            get => fMagazynDocelowy;
            set => SetPropertyValue(nameof(MagazynDocelowy), ref fMagazynDocelowy, value);
        }

        [Persistent("magazyn_zrodlowy")]
        public Magazyn MagazynZrodlowy
        {
            get => fMagazynZrodlowy;
            set => SetPropertyValue(nameof(MagazynZrodlowy), ref fMagazynZrodlowy, value);
        }

        [DisplayName("Oddział")]
        public Kontrahenci.DefinicjaOddzialu Oddzial
        {
            get => fOddzial;
            set => SetPropertyValue(nameof(Oddzial), ref fOddzial, value);
        }

        [Persistent("masa")]
        public decimal Masa
        {
            get => fMasa;
            set => SetPropertyValue(nameof(Masa), ref fMasa, value);
        }

        /// <summary>
        /// Written by Zapisz as the sum of the lines' net values, and used for every money total on
        /// the printout.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value);
        }

        /// <summary>
        /// When true, WywolajSkutekMagazynowy returns at once and writes nothing.
        /// </summary>
        [DisplayName("Nie wywołuj skutku magazynowego")]
        public bool BezMagazynu
        {
            get => fBezMagazynu;
            set => SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value);
        }

        /// <summary>
        /// The lines are aggregated, so deleting the document deletes them too. The association
        /// name must match the one on xPMMSprzet_Pozycja.Dokument.
        /// </summary>
        [Association("xPMMSprzet-xPMMSprzet_Pozycja")]
        [Aggregated]
        public XPCollection<xPMMSprzet_Pozycja> Pozycje => GetCollection<xPMMSprzet_Pozycja>(nameof(Pozycje));
    }
}
