/*
 * Lets the user pick a period and the kinds of documents, then writes them to one XML file. The
 * Load handler fills in the defaults. The Eksport button passes the two date editors to
 * GenerujXML, which also reads the check boxes directly, so its result depends on the form's state
 * as well as its arguments. GenerujXML gathers the records from the default XPO session into a
 * contractor dictionary and a document list, then writes the file and keeps its path in PlikXML
 * for the confirmation message.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using DevExpress.Xpo;
using DevExpress.XtraSplashScreen;
using Allemex.Kontrahenci;
using Allemex.Faktury;
using Allemex.Kasa;

namespace Allemex.Odpady.Eksport
{
    public partial class EksportFakir_Okno : XtraForm
    {
        private SplashScreenManager Postep;

        public EksportFakir_Okno()
        {
            InitializeComponent();
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The period starts as the current month; the invoices and cash documents are checked.</summary>
        private void EksportFakir_Okno_Load(object sender, EventArgs e)
        {
            RaportOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            RaportDo.DateTime = DateTime.Today;
            checkFS.Checked = checkFZPZ.Checked = checkKasa.Checked = true;
        }

        /// <summary>The file the last export wrote.</summary>
        public string PlikXML { get; private set; }

        /// <summary>
        /// Writes the documents of the checked kinds issued in the period, for the accounting
        /// program WF-FAKIR, to Eksport\WF-FAKIR_yyyyMMdd_yyyyMMdd.xml beside the program: first the
        /// contractors they name (supplier of a purchase, recipient of a sale), then each document
        /// with its VAT lines, then the cash documents. The layout is this program's own.
        /// </summary>
        public void GenerujXML(DateTime DataOd, DateTime DataDo)
        {
            Session Sesja = XpoDefault.Session;
            // Od is the start day's midnight and Do is the midnight after the end day, so the
            // half-open test below covers the whole last day: an end of day D at 15:00 gives Do as
            // midnight of D+1, and a document at 23:59 on D still counts.
            DateTime Od = DataOd.Date, Do = DataDo.Date.AddDays(1);
            bool WOkresie(DateTime Data) => Data >= Od && Data < Do;
            // Keyed by contractor Id, so a contractor named by many documents is written once, and
            // its Dostawca and Odbiorca flags build up across all of them.
            var Kontrahenci = new Dictionary<int, (xKontrahent Kontrahent, UstawieniaKontrahenta Ustawienia)>();
            var Dokumenty = new List<(string Rodzaj, string Numer, DateTime Data, xKontrahent Kontrahent, List<PozycjeVAT> VAT)>();
            // Purchases (FZ, WE, FPOM, UKS) mark the contractor as Dostawca, and sales (FS, PA)
            // mark it as Odbiorca, so a contractor on both sides ends up with both flags set. A
            // document with no contractor is still listed and gets an empty Kontrahent attribute.
            void Dodaj(string Rodzaj, string Numer, DateTime Data, xKontrahent Kontrahent, bool Zakup, IEnumerable<PozycjeVAT> VAT)
            {
                if (Kontrahent != null)
                {
                    if (!Kontrahenci.ContainsKey(Kontrahent.Id))
                        Kontrahenci[Kontrahent.Id] = (Kontrahent, new UstawieniaKontrahenta { Id = Kontrahent.Id });
                    // Setting the flag through the indexer works because UstawieniaKontrahenta is
                    // a class: the tuple the indexer returns is a copy, but its Ustawienia still
                    // refers to the stored object.
                    if (Zakup) Kontrahenci[Kontrahent.Id].Ustawienia.Dostawca = true;
                    else Kontrahenci[Kontrahent.Id].Ustawienia.Odbiorca = true;
                }
                // ToList runs the lazy Select now, so each document keeps its own fixed list of
                // VAT lines.
                Dokumenty.Add((Rodzaj, Numer, Data, Kontrahent, VAT.ToList()));
            }
            // The currency amounts copy the base net and VAT amounts, and every line is marked
            // "T".
            PozycjeVAT Pozycja(string KodVat, decimal Netto, decimal Vat) => new PozycjeVAT { KodVat = KodVat, Netto = Netto, Vat = Vat, NettoWaluta = Netto, VatWaluta = Vat, TowarUsluga = "T" };

            // XPCollection is not queried here; Where enumerates it, so every record of the class
            // is loaded and then filtered in memory by WOkresie.
            if (checkFS.Checked)
                foreach (FakturaVAT f in new XPCollection<FakturaVAT>(Sesja).Where(f => WOkresie(f.DataWystawienia)))
                {
                    // Called on each invoice before its PozycjeStawek are read, so the exported
                    // lines are the ones present after that call.
                    f.GenerujPozycjeStawekVAT();
                    Dodaj("FS", f.Numer, f.DataWystawienia, f.Nabywca, false, f.PozycjeStawek.Select(p => Pozycja(p.NazwaStawki, p.Netto, p.VAT)));
                }
            if (checkFZPZ.Checked)
                foreach (FakturaVATZakup f in new XPCollection<FakturaVATZakup>(Sesja).Where(f => WOkresie(f.DataWystawienia)))
                    Dodaj("FZ", f.Numer, f.DataWystawienia, f.Kontrahent, true, f.PodsumowanieVAT.Select(p => Pozycja(p.Stawka, p.Netto, p.VAT)));
            // A WE invoice gives a single line whose VAT is gross minus net: net 100.00 and gross
            // 123.00 give 23.00.
            if (checkFWE.Checked)
                foreach (FakturaWE f in new XPCollection<FakturaWE>(Sesja).Where(f => WOkresie(f.DataWystawienia)))
                    Dodaj("WE", f.Numer, f.DataWystawienia, f.Kontrahent, true, new[] { Pozycja("WE", f.WartoscNetto, f.WartoscBrutto - f.WartoscNetto) });
            if (checkFPOM.Checked)
                foreach (xFPOM f in new XPCollection<xFPOM>(Sesja).Where(f => WOkresie(f.DataWystawienia)))
                    Dodaj("FPOM", f.Numer, f.DataWystawienia, f.Kontrahent, true, new[] { Pozycja("", f.WartoscOdpadow, f.WartoscPodatku) });
            if (checkParagony.Checked)
                foreach (ParagonOdpady p in new XPCollection<ParagonOdpady>(Sesja).Where(p => WOkresie(p.DataWystawienia)))
                    Dodaj("PA", p.Numer, p.DataWystawienia, p.Kontrahent, false, new[] { Pozycja("", p.WartoscNetto, p.WartoscVAT) });
            if (checkUKS.Checked)
                foreach (UKS_Sprzet u in new XPCollection<UKS_Sprzet>(Sesja).Where(u => WOkresie(u.DataWystawienia)))
                    Dodaj("UKS", u.Numer, u.DataWystawienia, u.Kontrahent, true, new[] { Pozycja("", u.WartoscNetto, u.WartoscPodatku) });
            // Cash documents don't go through Dodaj. Their contractors are added with neither flag
            // set, unless a document above already put them in the dictionary with a flag.
            var Kasa = checkKasa.Checked ? new XPCollection<DokumentKasowy>(Sesja).Where(d => WOkresie(d.DataWystawienia)).ToList() : new List<DokumentKasowy>();
            foreach (DokumentKasowy d in Kasa.Where(d => d.Kontrahent != null && !Kontrahenci.ContainsKey(d.Kontrahent.Id)))
                Kontrahenci[d.Kontrahent.Id] = (d.Kontrahent, new UstawieniaKontrahenta { Id = d.Kontrahent.Id });

            string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Eksport");
            Directory.CreateDirectory(Folder);
            // The name uses the chosen end day, not Do, which is a day later. A second export of
            // the same period replaces the earlier file, since XmlWriter.Create overwrites it.
            PlikXML = Path.Combine(Folder, "WF-FAKIR_" + Od.ToString("yyyyMMdd") + "_" + DataDo.Date.ToString("yyyyMMdd") + ".xml");
            // With the invariant culture, amounts always use a dot and two decimals, so 1234.5 is
            // written as "1234.50" whatever the regional settings.
            var Liczba = System.Globalization.CultureInfo.InvariantCulture;
            using (XmlWriter Xml = XmlWriter.Create(PlikXML, new XmlWriterSettings { Indent = true }))
            {
                Xml.WriteStartElement("WF-FAKIR");
                Xml.WriteAttributeString("Od", Od.ToString("yyyy-MM-dd"));
                Xml.WriteAttributeString("Do", DataDo.Date.ToString("yyyy-MM-dd"));
                Xml.WriteStartElement("Kontrahenci");
                foreach (var (Kontrahent, Ustawienia) in Kontrahenci.Values)
                {
                    Xml.WriteStartElement("Kontrahent");
                    Xml.WriteAttributeString("Id", Ustawienia.Id.ToString());
                    Xml.WriteAttributeString("Nazwa", Kontrahent.Nazwa ?? "");
                    Xml.WriteAttributeString("NIP", Kontrahent.NIP ?? "");
                    Xml.WriteAttributeString("PESEL", Kontrahent.Pesel ?? "");
                    Xml.WriteAttributeString("KodPocztowy", Kontrahent.KodPocztowy ?? "");
                    Xml.WriteAttributeString("Miasto", Kontrahent.Miasto ?? "");
                    Xml.WriteAttributeString("Ulica", Kontrahent.Ulica ?? "");
                    Xml.WriteAttributeString("Dostawca", Ustawienia.Dostawca ? "1" : "0");
                    Xml.WriteAttributeString("Odbiorca", Ustawienia.Odbiorca ? "1" : "0");
                    Xml.WriteEndElement();
                }
                Xml.WriteEndElement();
                Xml.WriteStartElement("Dokumenty");
                foreach (var d in Dokumenty)
                {
                    Xml.WriteStartElement("Dokument");
                    Xml.WriteAttributeString("Rodzaj", d.Rodzaj);
                    Xml.WriteAttributeString("Numer", d.Numer ?? "");
                    Xml.WriteAttributeString("Data", d.Data.ToString("yyyy-MM-dd"));
                    // The Id is used as the link to the Kontrahent element written above; a
                    // document without a contractor gets an empty string.
                    Xml.WriteAttributeString("Kontrahent", d.Kontrahent?.Id.ToString() ?? "");
                    foreach (PozycjeVAT p in d.VAT)
                    {
                        Xml.WriteStartElement("VAT");
                        Xml.WriteAttributeString("KodVat", p.KodVat ?? "");
                        Xml.WriteAttributeString("TowarUsluga", p.TowarUsluga);
                        Xml.WriteAttributeString("Netto", p.Netto.ToString("0.00", Liczba));
                        Xml.WriteAttributeString("Vat", p.Vat.ToString("0.00", Liczba));
                        Xml.WriteAttributeString("NettoWaluta", p.NettoWaluta.ToString("0.00", Liczba));
                        Xml.WriteAttributeString("VatWaluta", p.VatWaluta.ToString("0.00", Liczba));
                        Xml.WriteEndElement();
                    }
                    Xml.WriteEndElement();
                }
                // These Kasa elements are written before Dokumenty is closed, so they sit inside
                // it, after all the Dokument elements.
                foreach (DokumentKasowy d in Kasa)
                {
                    Xml.WriteStartElement("Kasa");
                    Xml.WriteAttributeString("Numer", d.Numer ?? "");
                    Xml.WriteAttributeString("Data", d.DataWystawienia.ToString("yyyy-MM-dd"));
                    Xml.WriteAttributeString("Rejestr", d.Kasa?.Nazwa ?? "");
                    Xml.WriteAttributeString("Kontrahent", d.Kontrahent?.Id.ToString() ?? "");
                    Xml.WriteAttributeString("Tytulem", d.Tytulem ?? "");
                    Xml.WriteAttributeString("Wplata", d.Wplata.ToString("0.00", Liczba));
                    Xml.WriteAttributeString("Wyplata", d.Wyplata.ToString("0.00", Liczba));
                    Xml.WriteEndElement();
                }
                Xml.WriteEndElement();
                Xml.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes the file of the period and closes the window, also when the file can't be
        /// written (its error is shown); both buttons close it.
        /// </summary>
        private void Przycisk_Eksport_Click(object sender, EventArgs e)
        {
            try
            {
                // If the start day is later than the end day, no record passes the period test,
                // and the file is written with empty lists.
                GenerujXML(RaportOd.DateTime, RaportDo.DateTime);
            }
            catch (Exception Wyjatek)
            {
                XtraMessageBox.Show(this, "Nie zapisano pliku eksportu.\n" + Wyjatek.Message, Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Close();
                return;
            }
            // PlikXML was set before the file was opened, so the message shows the full path that
            // was just written.
            XtraMessageBox.Show(this, "Zapisano plik " + PlikXML, Text);
            Close();
        }

        private void EksportFakir_Okno_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Holds one VAT line of a document: the rate code, the net and VAT amounts, the same
        /// amounts in currency, and the goods-or-service mark that is written as TowarUsluga.
        /// </summary>
        public class PozycjeVAT
        {
            public string KodVat { get; set; }
            public decimal Netto { get; set; }
            public decimal Vat { get; set; }
            public decimal NettoWaluta { get; set; }
            public decimal VatWaluta { get; set; }
            public string TowarUsluga { get; set; }
        }

        /// <summary>
        /// The per-contractor flags; Id repeats the dictionary key and is the value written to the
        /// Id attribute.
        /// </summary>
        public class UstawieniaKontrahenta
        {
            public int Id { get; set; }
            public bool Dostawca { get; set; }
            public bool Odbiorca { get; set; }
        }
    }
}
