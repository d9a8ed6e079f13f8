using DevExpress.Xpo;

namespace Allemex.Facades
{
    /// <summary>
    /// What the product's licence sells. No licence is held here (see
    /// PanelStart.DostepDoProduktu), so no option is bought.
    /// </summary>
    public static class Sale
    {
        /// <summary>
        /// Whether the licence grants the KPO documents on invoices; with Komunikat the user is
        /// told when it does not.
        /// </summary>
        public static bool IsKPOEnabled(Session Sesja, bool Komunikat)
        {
            if (Komunikat)
                System.Windows.Forms.MessageBox.Show("Licencja nie obejmuje dokumentów KPO.", "Licencja");
            return false;
        }
    }
}
