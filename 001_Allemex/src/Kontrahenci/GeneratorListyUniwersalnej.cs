using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci.Controls
{
    /// <summary>
    /// Fills a combo with the contractor groups of the program's session and selects one of them.
    /// </summary>
    public static class GeneratorListyUniwersalnej
    {
        /// <summary>
        /// The combo lists the groups (as GrupaKontrahentow.GenerujListe gives them) that pass the filter.
        /// </summary>
        public static void PolaczCzytnik(ComboBoxEdit Lista, Func<GrupaKontrahentow, bool> Filtr)
        {
            Lista.Properties.Items.Clear();
            foreach (GrupaKontrahentow Grupa in GrupaKontrahentow.GenerujListe(XpoDefault.Session).Where(Filtr))
                Lista.Properties.Items.Add(Grupa);
        }

        /// <summary>
        /// Selects the first listed group that meets the condition; none when no group does.
        /// </summary>
        public static void Wybierz(ComboBoxEdit Lista, Func<GrupaKontrahentow, bool> Warunek)
        {
            Lista.SelectedItem = Lista.Properties.Items.OfType<GrupaKontrahentow>().FirstOrDefault(Warunek);
        }
    }
}
