namespace Allemex.Raporty
{
    /// <summary>What a report window's list printout shows: its title, name, headers and page settings.</summary>
    public class WartosciWydruku
    {
        public string DokumentTytul { get; set; }
        public string NrWersjiWydruku { get; set; }
        public string DokumentNazwa { get; set; }
        public bool PokazOknoWydruku { get; set; }
        public bool PonumerujStrony { get; set; }
        public int StronaPierwszaOd { get; set; }
        public int StronaOstatniaDo { get; set; }
        public bool DrukujDatyCzas { get; set; }
        public string Naglowek1 { get; set; }
        public string Naglowek2 { get; set; }
        public string Naglowek3 { get; set; }
    }
}
