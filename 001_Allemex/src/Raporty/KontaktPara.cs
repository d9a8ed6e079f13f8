namespace Allemex.Raporty
{
    /// <summary>
    /// One entry of a report's pick list: the id of the record picked and the text the list shows
    /// for it.
    /// </summary>
    public class KontaktPara
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }

        public KontaktPara() { }

        public KontaktPara(int id, string nazwa)
        {
            Id = id;
            Nazwa = nazwa;
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
