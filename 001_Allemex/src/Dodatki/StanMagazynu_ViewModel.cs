using System.Linq;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ElzabSoftOmega;
using Newtonsoft.Json;
using Refit;
using StarDP8340;

namespace Allemex.Dodatki
{
public class StanMagazynuOdpady_ViewModel : Allemex.Odpady.Stan_ViewModel
    {
        public int Lp { get; set; }
        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }
        public string GrupaTowaru { get; set; }
        public decimal CenaNettoKg { get; set; }
        public string Jednostka { get; set; }
        public string KodTowaru { get; set; }
        public string RodzajOdpadu { get; set; }
        /// <summary>
        /// Balance is always derived, never stored: receipts 120 and issues 45 give 75, and it goes
        /// negative when more was issued than received.
        /// </summary>
        public decimal BiezacyStan { get => Przyjeto - Wydano; }
        /// <summary>
        /// Filled from the query's stan column, which sums receipts only and is null for an item
        /// with no receipts.
        /// </summary>
        public decimal Stan { get; set; }
        public decimal WartoscStanu { get; set; }
        /// <summary>
        /// Same formula as BiezacyStan, so this is a quantity, not a value in money.
        /// </summary>
        public decimal WartoscKg { get => Przyjeto - Wydano; }
        public decimal Przyjeto { get; set; }

        public decimal Wydano { get; set; }
        public string Magazyn { get; set; }
        public string GrupaGlowna { get; set; }
        public string Kontrahent { get; set; }
        public TypDokumentu TypDokumentu { get; set; }
        public int DokumentId { get; set; }
        public int MagazynId { get; set; }
        /// <summary>
        /// Date of the stock row; the warehouse queries take the rows dated up to the day asked.
        /// </summary>
        public System.DateTime Data { get; set; }
        public decimal Cena { get; set; }
        public decimal Masa { get; set; }
        public decimal Wartosc { get; set; }
        public string InformacjeDodatkowe { get; set; }

        /// <summary>
        /// The same figures under the names the warehouse windows and reports read: the item's
        /// name, code and unit, its price, received and issued quantities and the balance.
        /// </summary>
        public string Nazwa { get => NazwaTowaru; set => NazwaTowaru = value; }
        public string NazwaOdpadu { get => NazwaTowaru; set => NazwaTowaru = value; }
        public string KodWgKlasyfikacji { get => KodOdpadu; set => KodOdpadu = value; }
        public string Unit { get => Jednostka; set => Jednostka = value; }
        public decimal CenaNetto { get => CenaNettoKg; set => CenaNettoKg = value; }
        public int IdMagazynu { get => MagazynId; set => MagazynId = value; }
        public decimal Przychod { get => Przyjeto; set => Przyjeto = value; }
        public decimal PrzyjeciaIlosc { get => Przyjeto; set => Przyjeto = value; }
        public decimal RozchodyIlosc { get => Wydano; set => Wydano = value; }
        public decimal Saldo => BiezacyStan;
        public decimal WartoscSaldo { get => WartoscStanu; set => WartoscStanu = value; }
        public decimal PrzyjeciaWartosc { get; set; }
        public decimal RozchodyWartosc { get; set; }
        /// <summary>The IROS mark of the row's waste, shown on the stock-take report.</summary>
        public string Iros { get; set; }
        /// <summary>Stock at the start of the period the row covers.</summary>
        public decimal StanPoczatkowy { get; set; }
        /// <summary>Last day the row covers; null when it covers all movements.</summary>
        public System.DateTime? DataDoDatetime { get; set; }
        /// <summary>Id of the item (the waste record) the row is for.</summary>
        public int TowarUID { get; set; }
        public string NumerGrupy { get; set; }
        /// <summary>Whether the row's warehouse is the central one.</summary>
        public bool CzyCentralna { get; set; }
        /// <summary>The EWC code of the row's waste.</summary>
        public string EWC { get; set; }
        /// <summary>The waste record (goods) of the row, read by its id (TowarUID) from the program's data.</summary>
        [JsonIgnore, System.ComponentModel.Browsable(false)]
        public Allemex.Odpady.Towar Towar => XpoDefault.Session.GetObjectByKey<Allemex.Odpady.Towar>(TowarUID);

        /// <summary>
        /// Returns the PDF path; the file is overwritten on each call.
        /// </summary>
        public string Eksportuj()
        {

            // Receipts and issues are summed per item in separate CTEs and left-joined, so every
            // catalogue item appears even with no movement; COALESCE turns missing sums into 0.
            // Both sums use this model's MagazynId, so they are limited to one warehouse.
            string sql =
            $"WITH " +
            $"przyjecia AS ( " +
            $"    SELECT " +
            $"        ce.id_kartoteki AS odpad_id, " +
            $"        SUM(ce.ilosc) AS przyjeto " +
            $"    FROM " +
            $"        cd_ewidencja ce " +
            $"    WHERE " +
            $"        ce.id_magazynu = {MagazynId} " +
            $"    GROUP BY " +
            $"        ce.id_kartoteki " +
            $"), " +
            $"wydania AS ( " +
            $"    SELECT " +
            $"        cr.id_kartoteki AS odpad_id, " +
            $"        SUM(cr.ilosc) AS wydano " +
            $"    FROM " +
            $"        cd_rozchod cr " +
            $"    WHERE " +
            $"        cr.id_magazynu = {MagazynId} " +
            $"    GROUP BY " +
            $"        cr.id_kartoteki " +
            $") " +
            $"SELECT  " +
            $"    ok.indeks_katalogowy AS KodTowaru, " +
            $"    ok.nazwa AS NazwaTowaru, " +
            $"    jm.skrot AS Jednostka, " +
            $"    g3.Symbol AS GrupaGlowna, " +
            $"    (SELECT Symbol FROM gr_ProduktRodzaj WHERE gr_ProduktRodzaj.Oid = ok.grupa3) AS KodOdpadu, " +
            $"    (SELECT Nazwa FROM gr_ProduktRodzaj WHERE gr_ProduktRodzaj.Oid = ok.grupa3) AS RodzajOdpadu, " +
            $"    (SELECT Nazwa FROM gr_ProduktRodzaj WHERE gr_ProduktRodzaj.Oid = ok.grupa2) AS GrupaTowaru, " +
            $"    ok.cena_netto_zakupu_kg AS CenaNettoKg, " +
            $"    (SELECT SUM(ce.ilosc) FROM cd_ewidencja ce  WHERE ce.id_kartoteki = ok.Oid AND ce.id_magazynu = {MagazynId}) as stan, " +
            $"    COALESCE(p.przyjeto, 0) AS Przyjeto, " +
            $"    COALESCE(w.wydano, 0) AS Wydano " +
            $"FROM  " +
            $"    cd_OdpadKartoteka ok " +
            $"LEFT JOIN gr_produktrodzaj g3 ON g3.Oid = ok.grupa3 " +
            $"LEFT JOIN sl_JednostkaMiary jm ON ok.id_jednostki_podstawowej = jm.Id " +
            $"LEFT JOIN przyjecia p ON ok.Oid = p.odpad_id " +
            $"LEFT JOIN wydania w ON ok.Oid = w.odpad_id " +
            $"ORDER BY ok.nazwa";


            // Removes any earlier export at the same path before writing a new one, so a failed
            // export cannot leave an older report behind to be mailed.
            if (System.IO.File.Exists(RozsyłanieMaila.zestawienieMagazynówOdpady)) System.IO.File.Delete(RozsyłanieMaila.zestawienieMagazynówOdpady);
            var raport = new StanMagazynuOdpady_Rd();

            // Rows come from the raw SQL result, not from this class; the report binds by the
            // column aliases, so renaming an alias breaks the matching report field.
            raport.DataSource = Globals.udgruntuj.Select(sql).ToList();
            raport.pb_Logo.Image = Globals.firma.Logo;
            raport.xrl_NazwaFirma.Text = Globals.firma.NazwaPelna;

            raport.ExportToPdf(RozsyłanieMaila.zestawienieMagazynówOdpady);
            return RozsyłanieMaila.zestawienieMagazynówOdpady;
        }
    }
public class StanMagazynuSprzet_ViewModel : Allemex.Odpady.Stan_ViewModel
{
public int Lp { get; set; }
public string NazwaSprzetu { get; set; }

public string Opis { get; private set; }
public string Jednostka { get; set; }
public string KodOdpadu { get; set; }
public string RodzajOdpadu { get; set; }
public string NazwaGrupy { get; set; }
public string NazwaRodzaju { get; set; }
public string NumerGrupy { get; set; }
public string NumerRodzaju { get; set; }
public decimal CenaNettoKg { get; set; }
public string GrupaTowaru { get; set; }
public string KodTowaru { get; set; }
public int ZrodloPochodzenia { get; set; }
public string ZrodloPochodzenia_Opis { get; private set; }
public string Magazyn { get; set; }
public string GrupaGlowna { get; set; }
public decimal Przyjeto { get; set; }
public decimal Wydano { get; set; }
/// <summary>
/// Derived the same way as in the waste model: received minus issued (set, it sets the received quantity to match).
/// </summary>
public decimal BiezacyStan { get => Przyjeto - Wydano; set => Przyjeto = value + Wydano; }
public decimal Stan { get; set; }
public decimal WartoscStanu { get; set; }
public decimal WartoscKg { get => Przyjeto - Wydano; }
public int MagazynId { get; set; }
/// <summary>
/// Mass received of this group and kind, and the part of it issued on RW documents.
/// </summary>
public decimal Masa { get; set; }
public decimal MasaRW { get; set; }
/// <summary>
/// The same figures under the names the warehouse windows read.
/// </summary>
public string Nazwa { get => NazwaSprzetu; set => NazwaSprzetu = value; }
public string NazwaOdpadu { get => NazwaSprzetu; set => NazwaSprzetu = value; }
public decimal Przychod { get => Przyjeto; set => Przyjeto = value; }
public decimal Wartosc { get => WartoscStanu; set => WartoscStanu = value; }
public decimal StanPoczatkowy { get; set; }
public System.DateTime? DataDoDatetime { get; set; }
public int TowarUID { get; set; }
/// <summary>The EWC code of the row's equipment and the net price per kg its stock is settled at.</summary>
public string EWC { get; set; }
public decimal CenaNettoRozliczeniowa => CenaNettoKg;
/// <summary>The equipment definition of the row, read by its id (TowarUID) from the program's data.</summary>
[JsonIgnore, System.ComponentModel.Browsable(false)]
public Allemex.Odpady.Sprzet Sprzet => XpoDefault.Session.GetObjectByKey<Allemex.Odpady.Sprzet>(TowarUID);
}
}
