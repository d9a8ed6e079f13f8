/*
 * Plain row model for one equipment warehouse operation, holding linked document, warehouse,
 * quantities, prices, values and product labels. Callers set every value directly, and nothing
 * here derives prices or values from quantities. The only computed member is DaneTowaru, which
 * joins the label fields into one formatted display string.
 */
using System;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraBars;
using Refit;

namespace Allemex.Dodatki
{
    public class MagazynSprzet_OperacjaRW
    {
        int lp;
        decimal cenaPrzyjecia;
        decimal cenaWydania;
        decimal iloscWydana;
        decimal wartoscWydania;
        decimal wartoscPrzyjecia;

        public MagazynSprzet_OperacjaRW() { }

        /// <summary>Session kept only for callers that build rows from session objects.</summary>
        public MagazynSprzet_OperacjaRW(DevExpress.Xpo.Session session) { Session = session; }

        /// <summary>
        /// Get-only, so it is fixed at construction. It stays null when the parameterless
        /// constructor is used.
        /// </summary>
        public DevExpress.Xpo.Session Session { get; }

        public object DokPowiazany { get; set; }

        public string NumerDokPowiazanego { get; set; }

        public MagazynSprzet_Przyjecie MagazynSprzet { get; set; }

        public Allemex.Odpady.Magazyn Magazyn { get; set; }

        public decimal IloscPrzyjeta { get; set; }

        public decimal Wartosc { get; set; }

        public string Miejsce { get; set; }

        public DateTime DataOperacji { get; set; }

        public int Lp { get => lp; set => lp = value; }

        public string NazwaSprzetu { get; set; }

        public string NumerGrupy { get; set; }

        public string NazwaGrupy { get; set; }

        public string NumerRodzaju { get; set; }

        public string NazwaRodzaju { get; set; }

        public string KodOdpadu { get; set; }

        public decimal CenaPrzyjecia { get => cenaPrzyjecia; set => cenaPrzyjecia = value; }

        public decimal CenaWydania { get => cenaWydania; set => cenaWydania = value; }

        public decimal IloscWydana { get => iloscWydana; set => iloscWydana = value; }

        public string Jednostka { get; set; }

        public decimal WartoscWydania { get => wartoscWydania; set => wartoscWydania = value; }

        public decimal WartoscPrzyjecia { get => wartoscPrzyjecia; set => wartoscPrzyjecia = value; }

        /// <summary>
        /// Builds markup with bold, colour and size tags for a control that renders such
        /// formatting. The waste code appears in parentheses only when it is not blank. For
        /// example, NumerGrupy "16", NumerRodzaju "02" and an empty KodOdpadu give "16.02 " with no
        /// parentheses.
        /// </summary>
        public string DaneTowaru
        {
            get => $"<b color='#1a237e'>{NazwaSprzetu}</b> <size=11><color=#795548><b>{NumerGrupy}.{NumerRodzaju} {(string.IsNullOrEmpty(KodOdpadu) || string.IsNullOrWhiteSpace(KodOdpadu) ? "" : "(" + KodOdpadu + ")")}</b></color></size> <size=10><color=#ff8f00>{NazwaGrupy} / {NazwaRodzaju}</color></size>";
        }
    }
}
