namespace Allemex.Odpady.Raporty
{
    /// <summary>
    /// An entry of a report's drop-down list: what it stands for (Id, and Wartosc, the value the
    /// report compares, e.g. a warehouse's Id) and the text it shows.
    /// </summary>
    public class PozycjaMenu
    {
        public PozycjaMenu(int Id, object Wartosc, string Nazwa)
        {
            this.Id = Id;
            this.Wartosc = Wartosc;
            this.Nazwa = Nazwa;
        }

        public int Id { get; }

        public object Wartosc { get; }

        public string Nazwa { get; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
