using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Akcyza.Akcyza2022
{
    /// <summary>A kind of excise delivery document (a dictionary row keyed by a GUID, in its order Lp).</summary>
    public class RodzajDokumentu : XPLiteObject
    {
        public RodzajDokumentu(Session session) : base(session) { }

        System.Guid fOid;
        [Key(true)]
        public System.Guid Oid { get => fOid; set => SetPropertyValue(nameof(Oid), ref fOid, value); }

        /// <summary>The key as text, as the list compares it.</summary>
        [NonPersistent]
        public string Guid => Oid.ToString();

        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        int fLp;
        public int Lp { get => fLp; set => SetPropertyValue(nameof(Lp), ref fLp, value); }

        public override string ToString() => Nazwa;
    }
}

namespace Allemex.Akcyza
{
    /// <summary>What the delivery document editor is opened for.</summary>
    public enum Stany
    {
        Dodawanie,
        Modyfikowanie
    }

    /// <summary>
    /// The data of the excise delivery documents: their session, the kinds of document as stored
    /// and the file name part of the list's saved layout.
    /// </summary>
    public static class Controller
    {
        public static Session Session => Session.DefaultSession;

        /// <summary>The stored kinds of document in their order: [i, 0] the key as text, [i, 1] the name.</summary>
        public static string[,] Stale
        {
            get
            {
                var Rodzaje = new XPCollection<Akcyza2022.RodzajDokumentu>(Session).OrderBy(r => r.Lp).ToList();
                var Tabela = new string[Rodzaje.Count, 2];
                for (int i = 0; i < Rodzaje.Count; i++)
                {
                    Tabela[i, 0] = Rodzaje[i].Guid;
                    Tabela[i, 1] = Rodzaje[i].Nazwa;
                }
                return Tabela;
            }
        }

        public const string Drukuj_KopiaZapasowaUstawienWygladuWidokuDane = "_DokumentDostawy_Lista.xml";
    }

    /// <summary>Where the list's exports go and how a saved file is opened or printed.</summary>
    public static class PomocnikEksportow
    {
        /// <summary>The folder of the exported files: Akcyza in the user's documents.</summary>
        public static string KatalogDokumenty => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Akcyza");

        /// <summary>Makes the folder of the exported files when it is missing.</summary>
        public static void SprawdzKatalogSzkolenia()
        {
            Directory.CreateDirectory(KatalogDokumenty);
        }

        public static void Otworz(string Sciezka)
        {
            System.Diagnostics.Process.Start(Sciezka);
        }

        /// <summary>Sends the file to the default printer through the program the system gives it.</summary>
        public static void DrukujPlik(string Sciezka)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Sciezka) { Verb = "print", UseShellExecute = true });
        }
    }

    /// <summary>
    /// The monthly list of excise deliveries: a line per document (number, dates, place of
    /// delivery), limited to a period and without the kinds taken out; the towns of delivery
    /// without a postal code are given for completing.
    /// </summary>
    public class XtraReport1_Akcyza : XtraReport
    {
        private DateTime Od = DateTime.MinValue;
        private DateTime Do = DateTime.MaxValue;
        private readonly List<string> UsunieteRodzaje = new List<string>();

        public XtraReport1_Akcyza()
        {
            var szczegoly = new DetailBand();
            var wiersz = new XRLabel();
            wiersz.ExpressionBindings.Add(new ExpressionBinding("Text", Wiersz));
            szczegoly.Controls.Add(wiersz);
            Bands.Add(szczegoly);
        }

        protected virtual string Wiersz => "[Numer] + '  ' + FormatString('{0:d}', [DataWystawienia]) + '  ' + [Odbior_KodPocztowy] + ' ' + [Odbior_Miasto]";

        /// <summary>Only the documents issued in the period.</summary>
        public void FiltrujLata(DateTime Od, DateTime Do)
        {
            this.Od = Od;
            this.Do = Do;
            UstawFiltr();
        }

        /// <summary>Leaves out the documents of the kind so named.</summary>
        public void FiltrujRodzajDokumentu_Usun(string Nazwa)
        {
            UsunieteRodzaje.Add(Nazwa);
            UstawFiltr();
        }

        private void UstawFiltr()
        {
            FilterString = "[DataWystawienia] >= #" + Od.ToString("yyyy-MM-dd HH:mm:ss") + "# And [DataWystawienia] <= #" + Do.ToString("yyyy-MM-dd HH:mm:ss") + "#"
                + string.Concat(UsunieteRodzaje.Select(n => " And [RodzajDokumentu.Nazwa] <> '" + n.Replace("'", "''") + "'"));
        }

        /// <summary>The documents of the report: those of the data source in the period, without the kinds taken out.</summary>
        public IEnumerable<DokumentDostawy> Dokumenty()
        {
            return (DataSource as IEnumerable ?? new object[0]).OfType<DokumentDostawy>()
                .Where(d => d.DataWystawienia >= Od && d.DataWystawienia <= Do && !UsunieteRodzaje.Contains(d.RodzajDokumentu?.Nazwa));
        }

        /// <summary>The towns of delivery of the report's documents that have no postal code.</summary>
        public List<string> CodesPostal
        {
            get { return Dokumenty().Where(d => string.IsNullOrEmpty(d.Odbior_KodPocztowy) && !string.IsNullOrEmpty(d.Odbior_Miasto)).Select(d => d.Odbior_Miasto).Distinct().ToList(); }
        }
    }

    /// <summary>The full list of excise deliveries: the monthly list with the addresses of dispatch and delivery and the invoice.</summary>
    public class XtraReport1_AkcyzaPelny : XtraReport1_Akcyza
    {
        protected override string Wiersz => base.Wiersz + " + '  ' + [Odbior_Ulica] + ' ' + [Odbior_NumerDomu] + '  (' + [Wysylka_Miasto] + ')  ' + [NumerFaktury]";
    }
}
