using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>
    /// The working session the invoice registers are corrected in: one unit of work on the
    /// program's data layer, brought up to date, committed and ended by the callers.
    /// </summary>
    public static class Sesje
    {
        private static UnitOfWork glowna;

        public static UnitOfWork GlownaSesjaRobocza
        {
            get
            {
                if (glowna == null || glowna.DataLayer != XpoDefault.DataLayer)
                    glowna = new UnitOfWork(XpoDefault.DataLayer);
                return glowna;
            }
        }

        /// <summary>Commits what the working session holds, so later reads see the stored rows.</summary>
        public static void Aktualizacje()
        {
            if (glowna != null)
                glowna.CommitChanges();
        }

        /// <summary>
        /// Starts the owner's own working session: it becomes the current one (the previous one
        /// stays with those holding it) and ends when the owner is disposed.
        /// </summary>
        public static void KolejnaSesjaRobocza(System.ComponentModel.Component Wlasciciel)
        {
            UnitOfWork wlasna = glowna = new UnitOfWork(XpoDefault.DataLayer);
            Wlasciciel.Disposed += (s, e) =>
            {
                if (glowna == wlasna)
                    glowna = null;
                wlasna.Dispose();
            };
        }

        /// <summary>Ends the working session; the next use opens a new one.</summary>
        public static void Zakoncz()
        {
            if (glowna == null)
                return;
            glowna.Dispose();
            glowna = null;
        }
    }
}
