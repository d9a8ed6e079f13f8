using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>The editor helpers of the processing (PPO) line window.</summary>
    public static class xNarzedzia
    {
        public static void FormatujCalc_2_miejsca(CalcEdit Edytor) => Formatuj(Edytor, "n2");

        public static void FormatujCalc_6_miejsc(CalcEdit Edytor) => Formatuj(Edytor, "n6");

        public static void FormatujSpin_2_miejsca(SpinEdit Edytor) => Formatuj(Edytor, "n2");

        static void Formatuj(BaseEdit Edytor, string Format)
        {
            Edytor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Edytor.Properties.DisplayFormat.FormatString = Format;
            Edytor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Edytor.Properties.EditFormat.FormatString = Format;
        }

        /// <summary>A line may be changed unless its document is archived.</summary>
        public static bool Czy_Edytowac(xPPO_Pozycja Pozycja)
        {
            return Pozycja.Dokument == null || !Pozycja.Dokument.Archiwalny;
        }

        /// <summary>Whether the text is a UUID.</summary>
        public static bool UUID_Sprawdz(string Tekst)
        {
            return Guid.TryParse(Tekst, out _);
        }
    }

    /// <summary>The settings of the additional printouts (section WydrukiDodatkowe of program.ini).</summary>
    public class xWydrukiDodatkoweUstawienia
    {
        /// <summary>The default card of the information transfer: only the card, or the card of waste handed over for processing.</summary>
        public const int __pom_KbiDomyslne_PrzekazanieInformacjiTyrylko_Karta = 1;
        public const int __pom_KbiDomyslne_PrzekazanieOdpadowDoPrzetzrwnaia_KartaInf = 2;

        public int _pom_KbiDomyslne = Przelicza.toint(Program.plikIni.ReadValue("WydrukiDodatkowe", "KbiDomyslne"));
    }

    /// <summary>Whether an additional-articles editor is open.</summary>
    public static class xArtykulyDodatkowe_Helper
    {
        public static bool aktualnyEdytor { get; set; }
    }

    /// <summary>
    /// The register of the warehouse record cards and of the processing lines, read on a session of
    /// its own over the program's database; what is saved is stored at once.
    /// </summary>
    public class ModelBazyEF : IDisposable
    {
        readonly Session sesja = new Session(Sesja.Instancja.DataLayer);

        public IEnumerable<xEwidencjaOpakowan_Pozycja> xEwidencjaOpakowan_Pozycja => new XPCollection<xEwidencjaOpakowan_Pozycja>(sesja);

        public IEnumerable<xPPO_Pozycja> Rejestr_xPPO_Poz => new XPCollection<xPPO_Pozycja>(sesja);

        public void Dispose() => sesja.Dispose();
    }

    /// <summary>A line of a warehouse record card: what of a card was issued and to which processing line it is linked.</summary>
    [Persistent("ewidencja_opakowan_pozycje")]
    public class xEwidencjaOpakowan_Pozycja : XPObject
    {
        public xEwidencjaOpakowan_Pozycja(Session session) : base(session) { }

        string fKod;
        [Size(255)]
        public string Kod { get => fKod; set => SetPropertyValue("Kod", ref fKod, value); }

        string fNumerKarty;
        [Size(255)]
        public string NumerKarty { get => fNumerKarty; set => SetPropertyValue("NumerKarty", ref fNumerKarty, value); }

        int fNumerRejestru;
        public int NumerRejestru { get => fNumerRejestru; set => SetPropertyValue("NumerRejestru", ref fNumerRejestru, value); }

        int fMagazyn;
        public int Magazyn { get => fMagazyn; set => SetPropertyValue("Magazyn", ref fMagazyn, value); }

        bool fJest_Podpiety;
        public bool Jest_Podpiety { get => fJest_Podpiety; set => SetPropertyValue("Jest_Podpiety", ref fJest_Podpiety, value); }

        int fxOdpady_Poz_Id;
        public int xOdpady_Poz_Id { get => fxOdpady_Poz_Id; set => SetPropertyValue("xOdpady_Poz_Id", ref fxOdpady_Poz_Id, value); }

        decimal fIlosc_Wydano;
        public decimal Ilosc_Wydano { get => fIlosc_Wydano; set => SetPropertyValue("Ilosc_Wydano", ref fIlosc_Wydano, value); }

        decimal fObnizenie_Razem_xPPO;
        public decimal Obnizenie_Razem_xPPO { get => fObnizenie_Razem_xPPO; set => SetPropertyValue("Obnizenie_Razem_xPPO", ref fObnizenie_Razem_xPPO, value); }

        int fxPPO_BDO_Transport_id;
        public int xPPO_BDO_Transport_id { get => fxPPO_BDO_Transport_id; set => SetPropertyValue("xPPO_BDO_Transport_id", ref fxPPO_BDO_Transport_id, value); }

        string fxPPO_BDO_Transport_UUID;
        [Size(255)]
        public string xPPO_BDO_Transport_UUID { get => fxPPO_BDO_Transport_UUID; set => SetPropertyValue("xPPO_BDO_Transport_UUID", ref fxPPO_BDO_Transport_UUID, value); }

        int fxPPO_BDO_Transport_NumerRej;
        public int xPPO_BDO_Transport_NumerRej { get => fxPPO_BDO_Transport_NumerRej; set => SetPropertyValue("xPPO_BDO_Transport_NumerRej", ref fxPPO_BDO_Transport_NumerRej, value); }

        string fxPPO_BDO_Transport_Numer;
        [Size(255)]
        public string xPPO_BDO_Transport_Numer { get => fxPPO_BDO_Transport_Numer; set => SetPropertyValue("xPPO_BDO_Transport_Numer", ref fxPPO_BDO_Transport_Numer, value); }

        string fUwagaGospodarki;
        [Size(512)]
        public string UwagaGospodarki { get => fUwagaGospodarki; set => SetPropertyValue("UwagaGospodarki", ref fUwagaGospodarki, value); }
    }

    /// <summary>Picks a line of the warehouse record cards; Skojarzenie is the picked card's code.</summary>
    public class xEwidencjaOpakowan_Lista : XtraForm
    {
        public enum FiltrMagazynu
        {
            filtrBrak = -1,
            filtrMagazynElektroniczny = 1
        }

        public bool jestProgramemGlownym;
        public bool Opakowania;
        public string KatalogWybrano;
        public bool WybierzEwidencje;
        public string rodzaj_karty;
        /// <summary>With filtrMagazynElektroniczny only the cards of Magazyn are listed.</summary>
        public int FiltrRodzajMagazynu = (int)FiltrMagazynu.filtrBrak;
        public int Magazyn;
        public string Skojarzenie;

        public DialogResult OpenForm()
        {
            CriteriaOperator warunek = FiltrRodzajMagazynu == (int)FiltrMagazynu.filtrMagazynElektroniczny ? CriteriaOperator.Parse("Magazyn = ?", Magazyn) : null;
            xEwidencjaOpakowan_Pozycja[] karty = new XPCollection<xEwidencjaOpakowan_Pozycja>(Sesja.Instancja, warunek).ToArray();
            using (var okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy("Wybierz kartę ewidencji", "Kod", karty))
            {
                okno.ShowDialog();
                Skojarzenie = okno.DialogResult == DialogResult.OK ? okno.Wybrany<xEwidencjaOpakowan_Pozycja>().Kod : null;
                return okno.DialogResult;
            }
        }
    }

    /// <summary>
    /// Picks goods of the goods definitions or, when the caller names the waste codes
    /// (select_kodyodpadow), a code of the waste catalogue; answers Yes when one was picked.
    /// </summary>
    public class xListatowarow : IDisposable
    {
        /// <summary>The code and name of what was picked.</summary>
        public class Pozycja
        {
            public string Kod { get; set; }
            public string Nazwa { get; set; }
        }

        public string kontekst;
        public Pozycja xModel;

        public DialogResult Open_Return(string Wywolanie) => Wybierz(Wywolanie, t => t.NazwaTowaru);

        /// <summary>The same, with the goods ordered by their group.</summary>
        public DialogResult Open_Return_xGrupaTowaroDostawca(string Wywolanie) => Wybierz(Wywolanie, t => t.Grupa);

        DialogResult Wybierz(string Wywolanie, Func<Towar, string> Porzadek)
        {
            Pozycja[] pozycje = Wywolanie.Contains("select_kodyodpadow")
                ? new XPCollection<xKodOdpadu>(Sesja.Instancja).Select(k => new Pozycja { Kod = k.Kod, Nazwa = k.Kod + " " + k.Rodzaj }).ToArray()
                : new XPCollection<Towar>(Sesja.Instancja).OrderBy(Porzadek).Select(t => new Pozycja { Kod = t.KodTowaru, Nazwa = t.KodTowaru + " " + t.NazwaTowaru }).ToArray();
            using (var okno = new Allemex.Kontrahenci.Interfejs.OknoWyboruZListy("Wybierz", "Nazwa", pozycje))
            {
                if (okno.ShowDialog() != DialogResult.OK)
                    return DialogResult.No;
                xModel = okno.Wybrany<Pozycja>();
                return DialogResult.Yes;
            }
        }

        public void Dispose() { }
    }
}

namespace Allemex.Dodatki
{
    /// <summary>The program's other databases, named by their key in section BazyDanych of program.ini.</summary>
    public static class xBaza
    {
        public const string bazydanychxPPO_BdoTransportESPN = "xPPO_BdoTransportESPN";

        /// <summary>True when program.ini names no connection for the database.</summary>
        public static bool PolaczenieNieAktywneLubNieprowadzoneKsiegiUUID(string Baza)
        {
            return string.IsNullOrEmpty(Program.plikIni.ReadValue("BazyDanych", Baza));
        }
    }
}
