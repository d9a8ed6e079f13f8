namespace Allemex.Odpady
{
    partial class ListaDPR_Okno
    {
        private void InitializeComponent()
        {
            UkladListyDP.Zbuduj(this, typeof(DPR), "Dokumenty DPR",
                ("ListaDPO_KolumnaNumer", "Numer", "Numer"),
                ("ListaDPO_KolumnaDataWystawienia", "DataWystawienia", "Data wystawienia"),
                ("ListaDPO_KolumnaKontrahent", "Kontrahent", "Kontrahent"),
                ("colWprowadzajacy", "Wprowadzajacy", "Wprowadzający"),
                ("colWystawil", "Wystawil", "Wystawił"),
                ("colRazem_MasaOdpadow", "Razem_MasaOdpadow", "Masa odpadów [Mg]"),
                ("colRazem_MasaZanieczyszczen", "Razem_MasaZanieczyszczen", "Masa zanieczyszczeń [Mg]"));
        }
    }
}
