using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Adds or changes a KPO numbering series in its window (KPOSeriaOkno): the series edited in a
    /// unit of work nested in its session, committed into it (and so stored) on OK.
    /// </summary>
    public static class DodajModyfikujSerieOkno
    {
        /// <summary>Makes a new series in the program's session and opens it; stored on OK.</summary>
        public static void DodajNowaSerie(Control Wlasciciel)
        {
            var Sesja = (NestedUnitOfWork)Session.DefaultSession.BeginNestedUnitOfWork();
            Otworz(Sesja, new xKPO_SeriaDokumentow(Sesja), Wlasciciel);
        }

        /// <summary>Opens the series over its owner; on OK the series is stored.</summary>
        public static void ModyfikujSerie(object Seria, Control Wlasciciel)
        {
            var Sesja = (NestedUnitOfWork)((xKPO_SeriaDokumentow)Seria).Session.BeginNestedUnitOfWork();
            Otworz(Sesja, Sesja.GetNestedObject((xKPO_SeriaDokumentow)Seria), Wlasciciel);
        }

        static void Otworz(NestedUnitOfWork Sesja, xKPO_SeriaDokumentow Seria, Control Wlasciciel)
        {
            using (Sesja)
            using (var okno = new KPOSeriaOkno { Sesja = Sesja, xModel = Seria })
            {
                if (okno.ShowDialog(Wlasciciel?.FindForm()) != DialogResult.OK) return;
                Seria.Save();
                Sesja.CommitChanges();
            }
        }
    }
}
