using DevExpress.Xpo;

namespace Allemex.PanelStart
{
    /// <summary>
    /// The start panel's data: the session of the connection the start-up made.
    /// </summary>
    public static class PanelStart
    {
        /// <summary>The program's default session.</summary>
        public static Session Baza => Program.Session;
    }

    /// <summary>
    /// What the accounting documents share: their session and the accounting registers.
    /// </summary>
    public static class Metody
    {
        /// <summary>The session the documents' numbering reads and refreshes.</summary>
        public static Session Sesja => Program.Session;

        /// <summary>The accounting registers documents are booked in.</summary>
        public static RejestryKsiegowe xRejestryKsiegowe { get; } = new RejestryKsiegowe();

        /// <summary>What the documents' dialogs do with their window.</summary>
        public static class Okno
        {
            /// <summary>Hides the dialog; a modal one ends its ShowDialog.</summary>
            public static void Ukryj(System.Windows.Forms.Form Forma) => Forma.Hide();
        }
    }

    /// <summary>
    /// The product's licence as the program reads it. No licence is held here: there is no
    /// licensed company, so its data are empty (no installation date).
    /// </summary>
    public static class DostepDoProduktu
    {
        public static FirmaLicencjonowana LicencjonowanaFirma { get; } = new FirmaLicencjonowana();
    }

    /// <summary>The licensed company's data, as the licence gives them.</summary>
    public class FirmaLicencjonowana
    {
        /// <summary>When the product was installed for the company; unset without a licence.</summary>
        public System.DateTime DataInstalacji { get; }
    }

    /// <summary>The accounting registers; sales documents go to the default one, "Sprzedaż".</summary>
    public class RejestryKsiegowe
    {
        public RejestrKsiegowy Domyslny { get; } = new RejestrKsiegowy("Sprzedaż");
    }

    /// <summary>An accounting register, known by its name.</summary>
    public class RejestrKsiegowy
    {
        public RejestrKsiegowy(string Nazwa) { this.Nazwa = Nazwa; }

        public string Nazwa { get; }
    }
}

namespace Allemex
{
    /// <summary>Session helpers of the documents' numbering.</summary>
    public static class SesjaRozszerzenia
    {
        /// <summary>Reads the object's stored values again (Session.Reload).</summary>
        public static void OdswiezObiekt(this Session Sesja, object Obiekt) => Sesja.Reload(Obiekt);
    }
}
