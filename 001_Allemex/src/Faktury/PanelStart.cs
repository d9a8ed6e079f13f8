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
