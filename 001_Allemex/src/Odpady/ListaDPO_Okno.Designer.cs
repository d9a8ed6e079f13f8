namespace Allemex.Odpady
{
    partial class ListaDPO_Okno
    {
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;

        private void InitializeComponent()
        {
            UkladListyDP.Zbuduj(this, typeof(DPO), "Dokumenty DPO",
                ("ListaDPO_KolumnaNumer", "Numer", "Numer"),
                ("ListaDPO_KolumnaDataWystawienia", "DataWystawienia", "Data wystawienia"),
                ("ListaDPO_KolumnaKontrahent", "Kontrahent", "Kontrahent"),
                ("colWprowadzajacy", "Wprowadzajacy", "Wprowadzający"),
                ("colKomentarz", "Komentarz", "Komentarz"));
        }
    }
}
