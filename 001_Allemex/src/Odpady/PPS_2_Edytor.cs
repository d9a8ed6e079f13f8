using System.ComponentModel;
using Allemex.Dokumenty.ZSEiE;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The transfer protocol window (PPS_2_Okno) as the protocol lists open it: the protocol
    /// (Podglad) in a unit of work of its own, which the window commits when it saves on closing.
    /// </summary>
    public class PPS_2_Edytor : PPS_2_Okno
    {
        public PPS_2_Edytor()
        {
            Resources = new ComponentResourceManager(typeof(PPS_2_Edytor));
            Sesja = new UnitOfWork(Allemex.Dokumenty.ZSEiE.Konfiguracja.GeneratorSesji.NowaSesja().ObszarRoboczy);
        }

        /// <summary>The window's resources (applied by the opener).</summary>
        public ComponentResourceManager Resources { get; }

        public UnitOfWork UnitOfWork => Sesja;

        /// <summary>The protocol shown and edited.</summary>
        public PPS_2 Podglad
        {
            get { return xModel; }
            set { xModel = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Sesja.Dispose();
            base.Dispose(disposing);
        }
    }
}
