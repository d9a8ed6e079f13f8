namespace Allemex.Odpady
{
    /// <summary>The editor the DPR list opens for a document.</summary>
    public class DPR_Okno : DPO_DPR_Edytor
    {
        public DPR_Okno() : base("Dokument DPR") { }

        public DPR DPR { get { return (DPR)Dokument; } set { Dokument = value; } }

        /// <summary>Prints (or previews) the document's target copy.</summary>
        public void WydrukujEgzemplarzDocelowy(bool PodgladWydruku)
        {
            DPR.Drukuj(PodgladWydruku, DPR.Id.ToString(), DPR.Numer, "Egzemplarz docelowy");
        }
    }
}
