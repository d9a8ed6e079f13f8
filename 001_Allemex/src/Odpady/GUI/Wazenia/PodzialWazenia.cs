using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A portion of a weighing (Wazenie.PodzialyWazenia): part of its net mass, contractor mass and
    /// contamination, optionally with a waste code of its own.
    /// </summary>
    [OptimisticLocking(true)]
    public class PodzialWazenia : XPLiteObject
    {
        private int fId;
        private Wazenie fWazenie;
        private decimal fMasaNetto;
        private decimal fMasa_Kontrahent;
        private decimal fZanieczyszczenia;
        private xKodOdpadu fOdpad;

        public PodzialWazenia(Session session) : base(session)
        {
        }

        public PodzialWazenia()
        {
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Association("Wazenie-PodzialyWazenia")]
        public Wazenie Wazenie
        {
            get { return fWazenie; }
            set { SetPropertyValue<Wazenie>(nameof(Wazenie), ref fWazenie, value); }
        }

        public decimal MasaNetto
        {
            get { return fMasaNetto; }
            set { SetPropertyValue<decimal>(nameof(MasaNetto), ref fMasaNetto, value); }
        }

        public decimal Masa_Kontrahent
        {
            get { return fMasa_Kontrahent; }
            set { SetPropertyValue<decimal>(nameof(Masa_Kontrahent), ref fMasa_Kontrahent, value); }
        }

        public decimal Zanieczyszczenia
        {
            get { return fZanieczyszczenia; }
            set { SetPropertyValue<decimal>(nameof(Zanieczyszczenia), ref fZanieczyszczenia, value); }
        }

        /// <summary>The portion's waste from the catalogue; empty when the portion keeps the weighing's code.</summary>
        public xKodOdpadu Odpad
        {
            get { return fOdpad; }
            set { SetPropertyValue<xKodOdpadu>(nameof(Odpad), ref fOdpad, value); }
        }
    }
}
