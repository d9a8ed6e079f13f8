/*
 * Exports one month of VAT invoices to a JPK_FA file. The constructor lays out a month picker,
 * which starts a month before today, a button and a result memo. The click handler takes the
 * invoices from Faktury, adds a count-and-total control record, streams both into one XML file,
 * keeps its path in Plik and reports the result in Wynik.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Allemex.Dodatki.JPK.FA_4;
using Allemex.Faktury;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.JPK
{
    /// <summary>
    /// JPK (the Narzędzia panel): the VAT invoices of a month as a JPK_FA file, each invoice a
    /// JPKFaktura of FA_4 and their count and gross total a JPKFakturaCtrl, written with
    /// XmlSerializer under a JPK element to Eksport/JPK_FA_yyyyMM.xml beside the program.
    /// </summary>
    public class JPK_Okno : XtraForm
    {
        /// <summary>
        /// The hand-written root, both serializer roots and the empty-prefix mapping all use this
        /// value, so every element sits in one namespace without a prefix.
        /// </summary>
        private const string Przestrzen = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/";

        /// <summary>The file written by the last Generuj.</summary>
        public string Plik { get; private set; }

        /// <summary>The invoices of the month from Miesiac, one JPKFaktura each.</summary>
        public JPKFaktura[] Faktury()
        {
            // Any picked day yields the 1st of its month; the query takes issue dates from there
            // up to, but not including, the 1st of the next month, so the whole last day counts.
            DateTime Od = new DateTime(Miesiac.DateTime.Year, Miesiac.DateTime.Month, 1);
            var Dokumenty = new XPCollection<FakturaVAT>(new Session(XpoDefault.DataLayer), CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", Od, Od.AddMonths(1)));
            // Issue date, then number, fixes the order of the Faktura elements. P_6 is written
            // only when the sale day differs from the issue day. Example: lines of 100 net/23 VAT
            // at 23 % and 50/4 at 8 % give P_13_1 100, P_14_1 23, P_13_2 50 and P_14_2 4.
            return Dokumenty.OrderBy(f => f.DataWystawienia).ThenBy(f => f.Numer).Select(f => new JPKFaktura
            {
                KodWaluty = TKodWaluty.PLN, P_1 = f.DataWystawienia, P_2A = f.Numer,
                P_3A = f.Nabywca?.Nazwa, P_3B = f.Nabywca == null ? null : (f.Nabywca.PelnaUlica + " " + f.Nabywca.KodPocztowy + " " + f.Nabywca.Miasto).Trim(),
                P_6 = f.DataSprzedazy, P_6Specified = f.DataSprzedazy.Date != f.DataWystawienia.Date,
                P_5B = f.Nabywca?.NIP,
                P_13_1 = Netto(f, 23), P_14_1 = VAT(f, 23), P_13_2 = Netto(f, 8), P_14_2 = VAT(f, 8), P_13_3 = Netto(f, 5), P_14_3 = VAT(f, 5),
                P_13_6 = Netto(f, 0), P_13_6Specified = f.Pozycje.Any(p => p.StawkaVAT == 0),
                P_15 = f.RazemBrutto, RodzajFaktury = JPKFakturaRodzajFaktury.VAT
            }).ToArray();
        }

        /// <summary>The net and the VAT of the invoice's lines at the rate (23, 8, 5 or 0 %).</summary>
        private static decimal Netto(FakturaVAT f, decimal Stawka) => f.Pozycje.Where(p => p.StawkaVAT == Stawka).Sum(p => p.WartoscNetto);
        /// <summary>
        /// Lines at a rate other than 23, 8, 5 or 0 fall into none of these per-rate fields.
        /// </summary>
        private static decimal VAT(FakturaVAT f, decimal Stawka) => f.Pozycje.Where(p => p.StawkaVAT == Stawka).Sum(p => p.WartoscVAT);

        private void PrzyciskGeneruj_Click(object sender, EventArgs e)
        {
            JPKFaktura[] Pozycje = Faktury();
            // The count is stored as text and the total sums P_15: two invoices of 123 and 54
            // gross give "2" and 177.
            var Kontrola = new JPKFakturaCtrl { LiczbaFaktur = Pozycje.Length.ToString(), WartoscFaktur = Pozycje.Sum(f => f.P_15) };
            Plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Eksport", "JPK_FA_" + Miesiac.DateTime.ToString("yyyyMM") + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(Plik));
            using (XmlWriter Zapis = XmlWriter.Create(Plik, new XmlWriterSettings { Indent = true }))
            {
                // The root is written by hand so that each Faktura, and then the single
                // FakturaCtrl, can be serialized into it in turn.
                Zapis.WriteStartElement("JPK", Przestrzen);
                var Bez = new XmlSerializerNamespaces();
                // Mapping the empty prefix keeps the serializers from adding their default xsi and
                // xsd declarations to each element.
                Bez.Add("", Przestrzen);
                var Faktura = new XmlSerializer(typeof(JPKFaktura), new XmlRootAttribute("Faktura") { Namespace = Przestrzen });
                foreach (JPKFaktura Pozycja in Pozycje)
                    Faktura.Serialize(Zapis, Pozycja, Bez);
                new XmlSerializer(typeof(JPKFakturaCtrl), new XmlRootAttribute("FakturaCtrl") { Namespace = Przestrzen }).Serialize(Zapis, Kontrola, Bez);
                Zapis.WriteEndElement();
            }
            Wynik.Text = "Faktur: " + Kontrola.LiczbaFaktur + ", wartość: " + Kontrola.WartoscFaktur.ToString("N2") + Environment.NewLine + "Zapisano plik " + Plik;
        }

        private DateEdit Miesiac;
        private SimpleButton PrzyciskGeneruj;
        private MemoEdit Wynik;

        public JPK_Okno()
        {
            var layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
            Miesiac = new DateEdit { DateTime = DateTime.Today.AddMonths(-1) };
            PrzyciskGeneruj = new SimpleButton { Text = "Generuj JPK_FA" };
            PrzyciskGeneruj.Click += PrzyciskGeneruj_Click;
            Wynik = new MemoEdit { Height = 80 };
            layoutControl1.AddItem("Miesiąc (dowolny dzień)", Miesiac);
            layoutControl1.AddItem("", PrzyciskGeneruj);
            layoutControl1.AddItem("", Wynik);
            Controls.Add(layoutControl1);
            ClientSize = new System.Drawing.Size(560, 220);
            Text = "JPK";
        }
    }
}
