using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Programy
{
    /// <summary>The program's environment: the directory of the contractors and the active one.</summary>
    public static class Srodowisko
    {
        public static KatalogKontrahentow Kontrahenci { get; } = new KatalogKontrahentow();

        /// <summary>The contractor the program works for now (null until one is chosen).</summary>
        public static xKontrahent KontrahentAktywny { get; set; }
    }

    /// <summary>The directory of the contractors: a contractor's data as the reports print them.</summary>
    public class KatalogKontrahentow
    {
        public WpisKontrahenta Lookup(xKontrahent Kontrahent)
        {
            return new WpisKontrahenta
            {
                Firma = Kontrahent.Nazwa,
                AdresSzczegolowy = (Kontrahent.KodPocztowy + " " + Kontrahent.Miasto).Trim(),
                KodEwidencji = Kontrahent.NIP
            };
        }

        /// <summary>The company name, the postcode and town, and the registry code (the tax number).</summary>
        public class WpisKontrahenta
        {
            public string Firma { get; set; }
            public string AdresSzczegolowy { get; set; }
            public string KodEwidencji { get; set; }
        }
    }
}

namespace Allemex
{
    /// <summary>The addresses of the contractors.</summary>
    public static class Adresy
    {
        /// <summary>Fills the postcode, town and street line of the contractor Id; an unknown Id leaves them as they were.</summary>
        public static void Pobierz_Adres(int Id, ref string Kod, ref string Miasto, ref string Adres)
        {
            xKontrahent Kontrahent = XpoDefault.Session.GetObjectByKey<xKontrahent>(Id);
            if (Kontrahent == null)
                return;
            Kod = Kontrahent.KodPocztowy;
            Miasto = Kontrahent.Miasto;
            Adres = Kontrahent.Adres;
        }
    }
}
