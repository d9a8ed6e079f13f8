using System;
using Allemex.Dodatki;

namespace Allemex.Faktury
{
    /// <summary>The printouts of the invoice documents.</summary>
    public static class Formatowanie
    {
        /// <summary>
        /// A new report of the type when a visible page layout is kept for it; null when none
        /// is defined or active.
        /// </summary>
        public static DevExpress.XtraReports.UI.XtraReport RaportProgramu(Type TypRaportu)
        {
            RaportUkladStronyDokumentu uklad = Sesje.GlownaSesjaRobocza.GetObjectByKey<RaportUkladStronyDokumentu>(TypRaportu.ToString());
            if (uklad == null || !uklad.Widoczny)
                return null;
            return (DevExpress.XtraReports.UI.XtraReport)Activator.CreateInstance(TypRaportu);
        }
    }
}
