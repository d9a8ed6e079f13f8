namespace OdpadyMedyczne.Shared
{
    /// <summary>
    /// A row of part 2 of the yearly medical-waste report (SprawozdanieRoczne_ViewModel.Dzial2).
    /// </summary>
    public class Sprawodzanie_Dzial2_ViewModel
    {
    }

    /// <summary>
    /// A place of business named in the yearly report (SprawozdanieRoczne_ViewModel.MiejscaDzialalnosci).
    /// </summary>
    public class Sprawozdanie_MiejsceDzialanosci_ViewModel
    {
    }
}
