namespace Allemex.Odpady
{
    /// <summary>A warehouse as the lists of warehouses show it (Magazyn.GenerujListe).</summary>
    public class Magazyn_ViewModel
    {
        public int Id { get; set; }
        public string IndeksKsiegowy { get; set; }
        public bool Nieaktywny { get; set; }
        public string NazwaMagazynu { get; set; }
        public string OpisMagazynu { get; set; }

        public override string ToString() => NazwaMagazynu;
    }
}
