using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady
{
    /// <summary>
    /// The report templates of the PMM waste document: layouts (.repx) in the program's Szablony
    /// folder, one shared by all template definitions (Id_szablonu 0) and one per definition.
    /// </summary>
    public static class Szablon
    {
        public static SzablonDokumentu apmmWZ { get; } = new SzablonDokumentu("xPMMWZ");

        public static SzablonDokumentu apPMMWZ_Szczegolowy { get; } = new SzablonDokumentu("xPMMWZ_Szczegolowy");
    }

    public class ParametryOperacyjneSzablonu
    {
        public int Id_szablonu { get; set; }
    }

    /// <summary>A document template of one code: its layouts, the filter over them and where it was called from.</summary>
    public class SzablonDokumentu
    {
        public SzablonDokumentu(string kod)
        {
            Kod = kod;
        }

        public string Kod { get; }

        public ParametryOperacyjneSzablonu ParametryOperacyjne { get; } = new ParametryOperacyjneSzablonu();

        public string FiltrKolekcji { get; set; }

        public string GdzieWywolanoZeSzczegolow { get; set; }

        public SzablonDokumentu SzablonSkladowy { get; set; }

        /// <summary>The document the layouts are printed over (their data).</summary>
        public object Dokument { get; set; }

        /// <summary>The layout file of the shared template (0) or of a template definition.</summary>
        public string Plik(int idSzablonu)
        {
            return Path.Combine(Faktury.Sesje.Urzad.KatalogSzablonow, idSzablonu == 0 ? Kod + ".repx" : Kod + "_" + idSzablonu + ".repx");
        }

        /// <summary>One report per existing layout over Dokument: the shared one and the one of ParametryOperacyjne.Id_szablonu; each is previewed or printed.</summary>
        public List<XtraReport> StworzRaporty(bool podglad)
        {
            var raporty = new List<XtraReport>();
            foreach (int id in new[] { 0, ParametryOperacyjne.Id_szablonu }.Distinct().Where(id => File.Exists(Plik(id))))
            {
                var raport = new XtraReport();
                raport.LoadLayout(Plik(id));
                raport.DataSource = new List<object> { Dokument };
                if (podglad)
                    raport.ShowPreview();
                else
                    raport.Print();
                raporty.Add(raport);
            }
            return raporty;
        }

        public XtraReport PokazPodgladDomyslnie()
        {
            return StworzRaporty(true).FirstOrDefault();
        }

        public XtraReport DrukujWPrzewidzianejDrukarce()
        {
            return StworzRaporty(false).FirstOrDefault();
        }
    }

    /// <summary>Before a template print: the template filters of a previous print are dropped.</summary>
    public static class DostepneWalutyIChoosenOne
    {
        public static void UpewnijSieCoZFiltrami()
        {
            Szablon.apmmWZ.FiltrKolekcji = null;
            Szablon.apPMMWZ_Szczegolowy.FiltrKolekcji = null;
        }
    }

    /// <summary>Whether the printouts use the old report files (odpady-wz*.repx) instead of the templates.</summary>
    public static class Printing
    {
        public static bool UzywacStarychSzablonow { get; set; }
    }

    /// <summary>The print service: the layout Szablony\&lt;name&gt;.repx, given the filter of the objects to print.</summary>
    public class SerwisWydrukow
    {
        public bool PokazZawsze { get; set; }

        public void DrukujNaSwieciePrzyzywNazwaSerwisu(string nazwaSerwisu, CriteriaOperator filtr, string klasa)
        {
            DrukujNaSwiecie(nazwaSerwisu, filtr, klasa, PokazZawsze, false);
        }

        public void DrukujNaSwiecie(string nazwa, CriteriaOperator filtr, string klasa, bool podglad, bool eksport)
        {
            string plik = Path.Combine(Application.StartupPath, "Szablony", nazwa + ".repx");
            if (!File.Exists(plik))
            {
                MessageBox.Show("Nie znaleziono szablonu wydruku " + nazwa + " (" + klasa + ")!", "Ostrzeżenie!");
                return;
            }
            var raport = new XtraReport();
            raport.LoadLayout(plik);
            raport.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "_Filter", Type = typeof(CriteriaOperator), Value = filtr });
            if (podglad)
                raport.ShowPreview();
            else
                raport.Print();
        }
    }

    /// <summary>The finder of the old report files of a branch: its own folder first, then the program's.</summary>
    public class FolderDokumentow
    {
        public string ZnajdzFolder(string plik, string plikZastepczy, Kontrahenci.DefinicjaOddzialu oddzial, Session sesja)
        {
            foreach (string p in new[] { plik, plikZastepczy })
            {
                string wOddziale = Path.Combine(Path.GetDirectoryName(p), oddzial.Id.ToString(), Path.GetFileName(p));
                if (File.Exists(wOddziale) || File.Exists(p))
                    return p;
            }
            return "";
        }
    }

    public static class UstawieniaoDDD
    {
        public static FolderDokumentow DZialNaDokumenty { get; } = new FolderDokumentow();
    }

    /// <summary>The old 10-metre WZ report of the waste documents (odpady-wz10metr.repx).</summary>
    public class odpady_wz10metr : XtraReport
    {
        public odpady_wz10metr()
        {
            string plik = Path.Combine(Application.StartupPath, "odpady-wz10metr.repx");
            if (File.Exists(plik))
                LoadLayout(plik);
        }
    }

    /// <summary>The old WZ report of the waste documents (odpady-wz.repx).</summary>
    public class odpady_wz : XtraReport
    {
        public odpady_wz()
        {
            string plik = Path.Combine(Application.StartupPath, "odpady-wz.repx");
            if (File.Exists(plik))
                LoadLayout(plik);
        }
    }

    /// <summary>The PMM document printed as a WZ on the branch's receipt printer.</summary>
    public class OdpadyWZ_Drukarka
    {
        public void Drukuj(int idOddzialu, xPMMOdpady dokument, object wywolujacy)
        {
            var raport = new odpady_wz();
            raport.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "_Filter", Type = typeof(CriteriaOperator), Value = new BinaryOperator("Id", dokument.Id) });
            raport.Print();
        }
    }

    public static class xPMMOdpadyWZDrukarkaFiskalna
    {
        public static OdpadyWZ_Drukarka OdpadyWZ { get; } = new OdpadyWZ_Drukarka();
    }

    /// <summary>A WZ of PMM waste: the source of a PMM document (DokumentZrodlowy).</summary>
    [Persistent("dokumenty_pmm_wz")]
    public class xPMMWZ : XPLiteObject
    {
        public xPMMWZ(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        bool fNieFakturowac;
        public bool NieFakturowac
        {
            get { return fNieFakturowac; }
            set { SetPropertyValue<bool>("NieFakturowac", ref fNieFakturowac, value); }
        }

        bool fOczekujNaZmiane;
        public bool OczekujNaZmiane
        {
            get { return fOczekujNaZmiane; }
            set { SetPropertyValue<bool>("OczekujNaZmiane", ref fOczekujNaZmiane, value); }
        }
    }

    /// <summary>A PMM document entered in the daily register: it is no longer printed by the old reports.</summary>
    [Persistent("dokumenty_pmm_odpady_dziennik")]
    public class xPMMOdpadyDokumentOZDziennikowy : XPLiteObject
    {
        public xPMMOdpadyDokumentOZDziennikowy(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        int fId_xPMMOdpady;
        public int Id_xPMMOdpady
        {
            get { return fId_xPMMOdpady; }
            set { SetPropertyValue<int>("Id_xPMMOdpady", ref fId_xPMMOdpady, value); }
        }
    }
}

namespace Allemex.Odpady.EDytor
{
    /// <summary>Whether a branch's printouts are drawn right to left: when the program's language is written so.</summary>
    public class Programowanie_NadrzednePrawoLewo
    {
        public bool Czy_Rysowac_Od_Prawej(Session sesja, int idOddzialu)
        {
            return CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft;
        }
    }
}

namespace Allemex.Dodatki
{
    public enum PozwolenieOddzialu
    {
        OdpowiadaOddzialowi = 1
    }

    /// <summary>A template definition of a code: the one the branch hints choose, else the shared one (0).</summary>
    public class DefinicjaSzablonu
    {
        public string Kod { get; set; }

        public int Id { get; set; }

        public void WybierzSzablon(bool pytaj)
        {
            Id = Allemex.Dokumenty.PozwolenieOddzialu.Wskazowka(Kod);
        }

        /// <summary>Whether the template has a layout shared by all definitions or one of the given definition.</summary>
        public static bool CzyIstniejeMniejszyOKodzie(Allemex.Odpady.SzablonDokumentu szablon, int id)
        {
            return File.Exists(szablon.Plik(0)) || File.Exists(szablon.Plik(id));
        }
    }
}

namespace Allemex.Dokumenty
{
    /// <summary>The template hints of the branches: which definition a template code takes for a branch.</summary>
    public static class PozwolenieOddzialu
    {
        static readonly Dictionary<string, int> Wskazowki = new Dictionary<string, int>();

        /// <summary>When the permission is "corresponds to the branch" and the branch is among the permitted ones, the code takes that branch's definition.</summary>
        public static void UstawWskazowki(Session sesja, string kod, List<Kontrahenci.DefinicjaOddzialu> pozwolenia, int rodzaj, int idOddzialu, string kodSzablonu, int priorytet)
        {
            if (rodzaj == (int)Allemex.Dodatki.PozwolenieOddzialu.OdpowiadaOddzialowi && pozwolenia.Any(o => o.Id == idOddzialu))
                Wskazowki[kodSzablonu] = idOddzialu;
            else
                Wskazowki.Remove(kodSzablonu);
        }

        public static int Wskazowka(string kod)
        {
            return Wskazowki.TryGetValue(kod, out int id) ? id : 0;
        }
    }
}
