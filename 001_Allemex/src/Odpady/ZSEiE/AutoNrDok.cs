using DevExpress.XtraEditors;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>Automatic numbering of the PPS KS2 attachments from their numbering series.</summary>
    public static class AutoNrDok
    {
        /// <summary>
        /// Lists the numbering series in Seria and selects the document's; a document without a
        /// number gets the next one of its series: the type's symbol, the series' text and its next
        /// number.
        /// </summary>
        public static void Przypisz_Numer_Automatyczny(TextEdit Numer, PPS_2_Zalacznik Dokument, RodzajeTransakcjiXPO RodzajTransakcji, ComboBoxEdit Seria)
        {
            Seria.Properties.Items.Clear();
            foreach (PPS_2_Zalacznik_SeriaNumeracji Pozycja in PPS_2_Zalacznik_SeriaNumeracji.GenerujListe(Dokument.Session))
                Seria.Properties.Items.Add(Pozycja);
            PPS_2_Zalacznik_SeriaNumeracji.Wybierz(Seria, Dokument.Seria);
            if (string.IsNullOrEmpty(Dokument.Numer) && Dokument.Seria != null)
                Numer.Text = RodzajTransakcji?.Symbol + Dokument.Seria.Seria + (Dokument.Seria.KolejnyNumer + 1);
        }
    }
}
