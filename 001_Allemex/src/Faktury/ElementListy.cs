namespace Allemex.Faktury
{
    /// <summary>An item of a settings list: the text shown and the Id of what it stands for.</summary>
    public class ElementListy
    {
        public ElementListy(string Nazwa, int Id)
        {
            this.Nazwa = Nazwa;
            this.Id = Id;
        }

        public string Nazwa { get; }

        public int Id { get; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
