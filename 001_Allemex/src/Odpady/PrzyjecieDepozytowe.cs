/*
 * Holds one deposit intake as a persisted XPO object. It stores header data about the contractor,
 * driver and vehicle, plus two aggregated line collections: open lines and settled lines.
 * AktualizujWartosci recomputes every line and stores net and gross totals taken from the open
 * lines only. SprawdzGenerujPozycjeSlownie fills empty line descriptions and turns the open lines'
 * gross sum into words. Tworz_WydrukDokumentu reads those stored totals and words, so the working
 * order is recompute, then words, then printout, which it writes as an HTML file whose path the
 * object keeps.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Deposit intake: goods taken in on deposit from a contractor, brought by a driver in a
    /// vehicle, with its open lines (Pozycje) and its settled lines (PozycjeRozliczone).
    /// </summary>
    [OptimisticLocking(true)]
    public class PrzyjecieDepozytowe : XPLiteObject
    {
        public PrzyjecieDepozytowe() : base() { }
        public PrzyjecieDepozytowe(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only when a new object is created, not when one is loaded
        /// from the store, so only new documents get the current moment as their issue date while
        /// loaded ones keep their stored date.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            DataWystawienia = DateTime.Now;
        }

        int fId;
        /// <summary>
        /// The key is generated by the data store when the object is saved, so code should not
        /// assign Id by hand.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fNumer;
        [Size(255)]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        string fSeria;
        /// <summary>The text of the numbering series (PrzyjecieDepozytowe_SeriaNumeracji.Seria).</summary>
        [Size(255)]
        public string Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }

        /// <summary>The series as the window's series list shows it.</summary>
        [NonPersistent]
        public string NumerKompletny_Seria => Seria;

        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }

        Allemex.Kontrahenci.xKontrahent fKontrahent;
        public Allemex.Kontrahenci.xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci fKontrahentAdresInfo;
        /// <summary>The contractor's address the goods come from.</summary>
        public Allemex.Kontrahenci.xKontrahent_MiejsceDzialalnosci KontrahentAdresInfo { get => fKontrahentAdresInfo; set => SetPropertyValue(nameof(KontrahentAdresInfo), ref fKontrahentAdresInfo, value); }

        string fKomentarz;
        [Size(-1)]
        public string Komentarz { get => fKomentarz; set => SetPropertyValue(nameof(Komentarz), ref fKomentarz, value); }

        string fKierowcaNazwa, fKierowcaDowod, fKierowcaPESEL, fSamochodMarka, fSamochodNumerRejestracyjny;
        [Size(255)]
        public string KierowcaNazwa { get => fKierowcaNazwa; set => SetPropertyValue(nameof(KierowcaNazwa), ref fKierowcaNazwa, value); }
        [Size(50)]
        public string KierowcaDowod { get => fKierowcaDowod; set => SetPropertyValue(nameof(KierowcaDowod), ref fKierowcaDowod, value); }
        [Size(11)]
        public string KierowcaPESEL { get => fKierowcaPESEL; set => SetPropertyValue(nameof(KierowcaPESEL), ref fKierowcaPESEL, value); }
        [Size(255)]
        public string SamochodMarka { get => fSamochodMarka; set => SetPropertyValue(nameof(SamochodMarka), ref fSamochodMarka, value); }
        [Size(50)]
        public string SamochodNumerRejestracyjny { get => fSamochodNumerRejestracyjny; set => SetPropertyValue(nameof(SamochodNumerRejestracyjny), ref fSamochodNumerRejestracyjny, value); }

        decimal fWartoscNetto, fWartoscBrutto;
        /// <summary>Totals of the open lines, set by AktualizujWartosci.</summary>
        public decimal WartoscNetto { get => fWartoscNetto; set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        public decimal WartoscBrutto { get => fWartoscBrutto; set => SetPropertyValue(nameof(WartoscBrutto), ref fWartoscBrutto, value); }

        string fWartoscBruttoSlownie;
        /// <summary>The gross total in words for the printout, set by SprawdzGenerujPozycjeSlownie.</summary>
        [Size(-1)]
        public string WartoscBruttoSlownie { get => fWartoscBruttoSlownie; set => SetPropertyValue(nameof(WartoscBruttoSlownie), ref fWartoscBruttoSlownie, value); }

        string fUrl_Wydruku;
        /// <summary>The file of the document's printout (Tworz_WydrukDokumentu writes it).</summary>
        [Size(-1)]
        public string Url_Wydruku { get => fUrl_Wydruku; set => SetPropertyValue(nameof(Url_Wydruku), ref fUrl_Wydruku, value); }

        /// <summary>
        /// Aggregated means the lines belong to the document: deleting the document deletes its
        /// lines with it.
        /// </summary>
        [Association("PrzyjecieDepozytowe-PrzyjecieDepozytowe_Pozycja"), Aggregated]
        public XPCollection<PrzyjecieDepozytowe_Pozycja> Pozycje => GetCollection<PrzyjecieDepozytowe_Pozycja>(nameof(Pozycje));

        [Association("PrzyjecieDepozytowe-PrzyjecieDepozytowe_Pozycja_Rozliczona"), Aggregated]
        public XPCollection<PrzyjecieDepozytowe_Pozycja_Rozliczona> PozycjeRozliczone => GetCollection<PrzyjecieDepozytowe_Pozycja_Rozliczona>(nameof(PozycjeRozliczone));

        /// <summary>Recomputes every open line (net, gross) and the document's totals.</summary>
        public void AktualizujWartosci()
        {
            // Each line recomputes itself first, so the sums below read current line values rather
            // than stale ones.
            foreach (PrzyjecieDepozytowe_Pozycja p in Pozycje) p.Przelicz();
            foreach (PrzyjecieDepozytowe_Pozycja_Rozliczona p in PozycjeRozliczone) p.Przelicz();
            // Only open lines make up the totals; settled lines are recomputed above but not added
            // here.
            WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
            WartoscBrutto = Pozycje.Sum(p => p.WartoscBrutto);
        }

        /// <summary>
        /// Gives each open line without a description its goods name, and writes the gross total
        /// in words ("sto dwadzieścia trzy zł 45/100").
        /// </summary>
        public void SprawdzGenerujPozycjeSlownie()
        {
            // Lines whose description is null or empty take the goods name; lines that already
            // have any text keep it.
            foreach (PrzyjecieDepozytowe_Pozycja p in Pozycje.Where(p => string.IsNullOrEmpty(p.Opis)))
                p.Opis = p.NazwaTowaru;
            // Sums the lines' stored gross values without recomputing them, so AktualizujWartosci
            // should run first when prices or quantities have changed.
            decimal brutto = Math.Round(Pozycje.Sum(p => p.WartoscBrutto), 2);
            long zlote = (long)Math.Truncate(brutto);
            // Whole złoty go to words and the grosze stay as digits. For a sum of 123.456 the
            // rounded value is 123.46, zlote is 123, and (123.46 − 123) × 100 = 46, giving the
            // words for 123 followed by " zł 46/100". For 7.05 the "00" format gives "05".
            WartoscBruttoSlownie = Allemex.Kasa.xKonwersja.Slownie(zlote) + " zł " + ((int)((brutto - zlote) * 100)).ToString("00") + "/100";
        }

        /// <summary>
        /// Writes the printout (an HTML page of the header and both line lists) to a file in the
        /// temporary folder and keeps its path in Url_Wydruku.
        /// </summary>
        public void Tworz_WydrukDokumentu()
        {
            // Escapes text for HTML. The & is replaced first so that the & inside the later &lt;
            // and &gt; is not escaped again. A null value becomes an empty string through
            // Convert.ToString.
            Func<object, string> h = o => Convert.ToString(o).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
            StringBuilder s = new StringBuilder();
            s.Append("<html><head><meta charset=\"utf-8\"></head><body>");
            s.Append("<h2>Przyjęcie depozytowe ").Append(h(Numer)).Append("</h2>");
            s.Append("<p>Data: ").Append(DataWystawienia.ToString("yyyy-MM-dd")).Append("<br>Kontrahent: ").Append(h(Kontrahent?.Nazwa))
                .Append("<br>Kierowca: ").Append(h(KierowcaNazwa)).Append(", ").Append(h(KierowcaDowod)).Append(", ").Append(h(KierowcaPESEL))
                .Append("<br>Pojazd: ").Append(h(SamochodMarka)).Append(" ").Append(h(SamochodNumerRejestracyjny)).Append("</p>");
            s.Append("<table border=\"1\"><tr><th>Towar</th><th>Kod odpadu</th><th>Ilość</th><th>Cena netto</th><th>Wartość netto</th><th>Wartość brutto</th></tr>");
            // Ordering by Id keeps the printed line order stable whatever order the collection
            // loaded in. Numbers are appended unescaped, in the current culture's format.
            foreach (PrzyjecieDepozytowe_Pozycja p in Pozycje.OrderBy(p => p.Id))
                s.Append("<tr><td>").Append(h(p.NazwaTowaru)).Append("</td><td>").Append(h(p.KodOdpadu)).Append("</td><td>").Append(p.IloscTowaru)
                    .Append("</td><td>").Append(p.CenaNetto).Append("</td><td>").Append(p.WartoscNetto).Append("</td><td>").Append(p.WartoscBrutto).Append("</td></tr>");
            s.Append("</table>");
            // The settled section and its heading appear only when at least one settled line
            // exists.
            if (PozycjeRozliczone.Count > 0)
            {
                s.Append("<h3>Rozliczone</h3><table border=\"1\"><tr><th>Towar</th><th>Data rozliczenia</th><th>Ilość</th><th>Wartość brutto</th></tr>");
                foreach (PrzyjecieDepozytowe_Pozycja_Rozliczona p in PozycjeRozliczone.OrderBy(p => p.Id))
                    s.Append("<tr><td>").Append(h(p.NazwaTowaru)).Append("</td><td>").Append(p.DataRozliczenia.ToString("yyyy-MM-dd")).Append("</td><td>").Append(p.IloscTowaru)
                        .Append("</td><td>").Append(p.WartoscBrutto).Append("</td></tr>");
                s.Append("</table>");
            }
            // Prints the stored WartoscBrutto and words as they stand, so AktualizujWartosci and
            // SprawdzGenerujPozycjeSlownie must run before this for them to match the lines.
            s.Append("<p>Razem brutto: ").Append(WartoscBrutto).Append(" (").Append(h(WartoscBruttoSlownie)).Append(")</p>");
            s.Append(h(Komentarz)).Append("</body></html>");

            // The file name depends only on Id, so printing the same document again overwrites its
            // previous file in the temporary folder.
            string plik = Path.Combine(Path.GetTempPath(), "PrzyjecieDepozytowe_" + Id + ".html");
            File.WriteAllText(plik, s.ToString(), Encoding.UTF8);
            Url_Wydruku = plik;
        }

        /// <summary>
        /// Lists and combo boxes show the document by its number; a document without a number gives
        /// null.
        /// </summary>
        public override string ToString() => Numer;
    }
}
