namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>The status part of a waste transfer card as its window fills it.</summary>
    public class KPO_Status_ViewModel
    {
        public string NumerRejestracyjny { get; set; }
        public string KodKreskowy { get; set; }
        /// <summary>The approval date as the date editor holds it (null when empty).</summary>
        public object DataZatwierdzenia { get; set; }
        /// <summary>The status (a StatusKPO).</summary>
        public object Wartosc { get; set; }
    }

    /// <summary>The transport part of a waste transfer card: its date as yyyy-MM-dd ("" when none).</summary>
    public class KPO_Transport_ViewModel
    {
        public string DataTransportu { get; set; }
    }

    /// <summary>A party of a waste transfer card: its place of business, its seat and its remarks.</summary>
    public class KPO_Strona_ViewModel
    {
        public KPO_Miejsce_ViewModel Miejsce { get; set; } = new KPO_Miejsce_ViewModel();
        public KPO_Siedziba_ViewModel Siedziba { get; set; } = new KPO_Siedziba_ViewModel();
        public string Uwagi { get; set; }
    }

    /// <summary>A place of business on a card: its register id, number and name.</summary>
    public class KPO_Miejsce_ViewModel
    {
        public long Id { get; set; }
        public string Numer { get; set; }
        public string Nazwa { get; set; }
    }

    public class KPO_Siedziba_ViewModel
    {
        public KPO_Adres_ViewModel Adres { get; set; } = new KPO_Adres_ViewModel();
    }

    public class KPO_Adres_ViewModel
    {
        public string Ulica { get; set; }
        public string NumerDomu { get; set; }
        public string NumerLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Kraj { get; set; }
    }
}
