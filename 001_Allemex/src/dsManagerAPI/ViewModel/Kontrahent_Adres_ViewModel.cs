namespace dsManagerAPI.ViewModel
{
    /// <summary>
    /// One address of a business partner (Kontrahent_ViewModel.Adresy), held as given like the
    /// partner's own address fields.
    /// </summary>
    public class Kontrahent_Adres_ViewModel
    {
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
    }
}
