namespace Allemex.Odpady
{
    /// <summary>The editor the DPO list opens for a document.</summary>
    public class DPO_Okno : DPO_DPR_Edytor
    {
        public DPO_Okno() : base("Dokument DPO") { }

        public DPO DPO { get { return (DPO)Dokument; } set { Dokument = value; } }

        /// <summary>Prints (or previews) the document's target copy.</summary>
        public void WydrukujEgzemplarzDocelowy(bool PodgladWydruku)
        {
            DPO.Drukuj(PodgladWydruku, DPO.Id.ToString(), DPO.Numer, "Egzemplarz docelowy");
        }
    }
}
