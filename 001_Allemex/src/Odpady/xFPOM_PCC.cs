using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The purchase's PCC declaration (PPWT-1): its number, status, author, source and period, its VAT
    /// rate and signature; its link to the sale of the multi-warehouse system that ships it.
    /// </summary>
    public partial class xFPOM
    {
        bool fWystawienieKorekty;
        public bool WystawienieKorekty
        {
            get { return fWystawienieKorekty; }
            set { SetPropertyValue<bool>("WystawienieKorekty", ref fWystawienieKorekty, value); }
        }

        string fPccLosowyNumerDokumentu;
        [Size(50)]
        public string PccLosowyNumerDokumentu
        {
            get { return fPccLosowyNumerDokumentu; }
            set { SetPropertyValue<string>("PccLosowyNumerDokumentu", ref fPccLosowyNumerDokumentu, value); }
        }

        string fPccSstatusDokumentuZl;
        [Size(50)]
        public string PccSstatusDokumentuZl
        {
            get { return fPccSstatusDokumentuZl; }
            set { SetPropertyValue<string>("PccSstatusDokumentuZl", ref fPccSstatusDokumentuZl, value); }
        }

        string fPccSporzadzil;
        [Size(255)]
        public string PccSporzadzil
        {
            get { return fPccSporzadzil; }
            set { SetPropertyValue<string>("PccSporzadzil", ref fPccSporzadzil, value); }
        }

        string fPccZrodloPochodzenia;
        [Size(255)]
        public string PccZrodloPochodzenia
        {
            get { return fPccZrodloPochodzenia; }
            set { SetPropertyValue<string>("PccZrodloPochodzenia", ref fPccZrodloPochodzenia, value); }
        }

        int fPccRok;
        public int PccRok
        {
            get { return fPccRok; }
            set { SetPropertyValue<int>("PccRok", ref fPccRok, value); }
        }

        int fPccMiesiac;
        public int PccMiesiac
        {
            get { return fPccMiesiac; }
            set { SetPropertyValue<int>("PccMiesiac", ref fPccMiesiac, value); }
        }

        StawkaVAT fBTStawka;
        public StawkaVAT BTStawka
        {
            get { return fBTStawka; }
            set { SetPropertyValue<StawkaVAT>("BTStawka", ref fBTStawka, value); }
        }

        string faFirmaSygnatura;
        [Size(255)]
        public string aFirmaSygnatura
        {
            get { return faFirmaSygnatura; }
            set { SetPropertyValue<string>("aFirmaSygnatura", ref faFirmaSygnatura, value); }
        }

        W3Sprzedaz fIdDokumentuMultimagazynowego;
        public W3Sprzedaz IdDokumentuMultimagazynowego
        {
            get { return fIdDokumentuMultimagazynowego; }
            set { SetPropertyValue<W3Sprzedaz>("IdDokumentuMultimagazynowego", ref fIdDokumentuMultimagazynowego, value); }
        }

        /// <summary>The unit of work the document's window edits it in.</summary>
        [NonPersistent]
        public UnitOfWork Sesja { get; set; }

        /// <summary>The identifier of the documents the standard printout shows (all when empty).</summary>
        public static string xvFiltrIdentyfikator { get; set; }

        /// <summary>Takes the document out of the buffer and recalculates its amount in words.</summary>
        public void Zatwierdz()
        {
            this.Bufor = false;
            this.Przelicz();
        }

        /// <summary>After a change of series: the branch UUID of the series and the line values are worked out again.</summary>
        public void PoleWymagajacePrzeliczeniaPozycji()
        {
            this.PrzeliczCeny();
        }
    }

    /// <summary>A line of the waste documents as their windows total it.</summary>
    public interface xPozycjaDokumentuOdpadowego
    {
        decimal MasaOdpadow { get; }

        decimal MasaNetto { get; }

        decimal CenaNetto { get; }
    }

    /// <summary>The lines a document window shows.</summary>
    public class KolekcjaPozycji : IEnumerable
    {
        public KolekcjaPozycji(IList Items)
        {
            this.Items = Items;
        }

        public IList Items { get; }

        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    /// <summary>A line of a PCC declaration; added to a purchase it becomes one of its lines.</summary>
    public class PccPozycja
    {
        public string NazwaTowaru { get; set; }
        public string KodTowaru { get; set; }
        public string PartiaOdpadu { get; set; }
        public int Jednostka { get; set; }
        public decimal MasaOdpadow { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal StawkaVAT { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscVAT { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WagaNetto { get; set; }
        public decimal WagaBrutto { get; set; }

        public static implicit operator xFPOMPozycja(PccPozycja Pozycja)
        {
            return new xFPOMPozycja
            {
                NazwaTowaru = Pozycja.NazwaTowaru,
                KodTowaru = Pozycja.KodTowaru,
                Jednostka = Pozycja.Jednostka.ToString(),
                MasaOdpadow = Pozycja.MasaOdpadow,
                MasaBrutto = Pozycja.WagaBrutto,
                MasaNetto = Pozycja.WagaNetto,
                CenaNetto = Pozycja.CenaNetto,
                WartoscNetto = Pozycja.WartoscNetto
            };
        }
    }

    /// <summary>A declaration schema (e.g. "PPWT_1_1"): a document written as its XML, one element per plain property.</summary>
    public class SchemaXsd
    {
        public SchemaXsd(string Nazwa, object Ustawienia)
        {
            this.Nazwa = Nazwa;
        }

        public string Nazwa { get; }

        public string SerializeToString(object Obiekt)
        {
            var xml = new StringBuilder("<" + Nazwa + ">");
            foreach (PropertyInfo p in Obiekt.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0 && (p.PropertyType.IsPrimitive || p.PropertyType == typeof(string) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(DateTime))).OrderBy(p => p.Name))
                xml.Append("<" + p.Name + ">" + SecurityElement.Escape(Convert.ToString(p.GetValue(Obiekt), System.Globalization.CultureInfo.InvariantCulture)) + "</" + p.Name + ">");
            return xml.Append("</" + Nazwa + ">").ToString();
        }
    }

    /// <summary>The PPWT-1 declaration sent for a purchase.</summary>
    public class PPWT_1_1Schema
    {
        public xFPOM Obiekt { get; set; }
    }

    /// <summary>The VAT rates of a session.</summary>
    public class wStawkiVAT
    {
        public wStawkiVAT(Session Sesja)
        {
            Kolekcja = new XPCollection<StawkaVAT>(Sesja);
        }

        public XPCollection<StawkaVAT> Kolekcja { get; }
    }

    /// <summary>A sale of the multi-warehouse system: the purchase (Wysylka) that ships it.</summary>
    [Persistent("w3_sprzedaz")]
    public class W3Sprzedaz : XPObject
    {
        public W3Sprzedaz(Session session) : base(session) { }

        xFPOM fWysylka;
        public xFPOM Wysylka
        {
            get { return fWysylka; }
            set { SetPropertyValue<xFPOM>("Wysylka", ref fWysylka, value); }
        }
    }

    /// <summary>A warehouse of the multi-warehouse system, known by its symbol.</summary>
    public class W3Magazyn : Magazyn
    {
        public W3Magazyn(Session session) : base(session) { }

        string fSymbol;
        [Size(50)]
        public string Symbol
        {
            get { return fSymbol; }
            set { SetPropertyValue<string>("Symbol", ref fSymbol, value); }
        }
    }

    /// <summary>A payment form offered on a purchase.</summary>
    public class FormaPlatnosci2
    {
        public FormaPlatnosci2(string Nazwa)
        {
            this.Nazwa = Nazwa;
        }

        public string Nazwa { get; }

        public override string ToString() => Nazwa;
    }

    /// <summary>
    /// The standard printout of the purchases: number, date and supplier of each document, then its
    /// lines (goods, waste code, mass, unit, net price and value) and their totals. Over the documents
    /// given (a window's own one, stored or not), else the stored ones of the identifier chosen
    /// (xFPOM.xvFiltrIdentyfikator).
    /// </summary>
    public class xFPOM_Wydruk : XtraReport
    {
        public xFPOM_Wydruk() : this(new XPCollection<xFPOM>(new UnitOfWork(), string.IsNullOrEmpty(xFPOM.xvFiltrIdentyfikator) ? null : CriteriaOperator.Parse("UUID = ?", xFPOM.xvFiltrIdentyfikator)))
        {
        }

        public xFPOM_Wydruk(object Dokumenty)
        {
            var naglowek = new ReportHeaderBand { HeightF = 30 };
            naglowek.Controls.Add(new XRLabel { Text = "Dokumenty zakupu odpadów", LocationF = new PointF(0, 0), SizeF = new SizeF(600, 25), Font = new Font("Arial", 12, FontStyle.Bold) });
            var pozycje = new DetailReportBand { DataMember = nameof(xFPOM.Pozycje) };
            var razem = new ReportFooterBand { HeightF = 20 };
            razem.Controls.Add(new XRLabel { Text = "Razem", LocationF = new PointF(0, 0), SizeF = new SizeF(95, 20) });
            pozycje.Bands.AddRange(new Band[] { Wiersz(null, "NazwaTowaru", "KodOdpadu", "MasaOdpadow", "Jednostka", "CenaNetto", "WartoscNetto"), Wiersz(razem, null, null, "MasaOdpadow", null, null, "WartoscNetto") });
            Bands.AddRange(new Band[] { naglowek, Wiersz(null, "Numer", "DataWystawienia", "Kontrahent.Nazwa"), pozycje });
            DataSource = Dokumenty;
        }

        /// <summary>A row of the fields named, side by side (a detail band when none is given); in a footer each field is the sum of its rows, none leaves its place empty.</summary>
        static Band Wiersz(Band Pasek, params string[] Pola)
        {
            Pasek = Pasek ?? new DetailBand { HeightF = 20 };
            float x = 0;
            foreach (string pole in Pola)
            {
                if (pole != null)
                {
                    var wartosc = new XRLabel { LocationF = new PointF(x, 0), SizeF = new SizeF(95, 20) };
                    if (Pasek is ReportFooterBand) { wartosc.Summary = new XRSummary(SummaryRunning.Report, SummaryFunc.Sum, "{0:N2}"); wartosc.DataBindings.Add("Text", null, pole); }
                    else wartosc.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + pole + "]"));
                    Pasek.Controls.Add(wartosc);
                }
                x += 100;
            }
            return Pasek;
        }
    }
}

namespace Allemex.Dodatki.Interfejs
{
    /// <summary>What saving a window's document does: nothing (off), adds a new one, or changes the one it holds.</summary>
    public enum dsTrybiZapisu
    {
        Wylaczony,
        Nowy,
        Modyfikuj
    }

    public static class dsMsg
    {
        /// <summary>A yes/no question.</summary>
        public static System.Windows.Forms.DialogResult Pytanie(string Tresc)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(Tresc, "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        }
    }
}
