using System;
using DevExpress.Xpo;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Odpady
{
    /// <summary>
    /// One weighed item of a BS weighbridge ticket: what was weighed (a packaging or waste item of
    /// the dictionary), its mass and the contamination found in it, both in kilograms.
    /// </summary>
    [OptimisticLocking(true)]
    public class KwitWagowyBS_Pozycja : XPLiteObject
    {
        int fId;
        KwitWagowyBS fKwitWagowyBS;
        Opakowanie fOdpad;
        decimal fMasa;
        decimal fZanieczyszczenie;
        decimal fMasaNetto;

        public KwitWagowyBS_Pozycja() : base() { }
        public KwitWagowyBS_Pozycja(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Association("KwitWagowyBS-KwitWagowyBS_Pozycja")]
        public KwitWagowyBS KwitWagowyBS
        {
            get { return fKwitWagowyBS; }
            set { SetPropertyValue<KwitWagowyBS>(nameof(KwitWagowyBS), ref fKwitWagowyBS, value); }
        }

        public Opakowanie Odpad
        {
            get { return fOdpad; }
            set { SetPropertyValue<Opakowanie>(nameof(Odpad), ref fOdpad, value); }
        }

        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>(nameof(Masa), ref fMasa, value); }
        }

        public decimal Zanieczyszczenie
        {
            get { return fZanieczyszczenie; }
            set { SetPropertyValue<decimal>(nameof(Zanieczyszczenie), ref fZanieczyszczenie, value); }
        }

        /// <summary>The mass less the contamination, never below zero (set by Przelicz).</summary>
        public decimal MasaNetto
        {
            get { return fMasaNetto; }
            set { SetPropertyValue<decimal>(nameof(MasaNetto), ref fMasaNetto, value); }
        }

        /// <summary>
        /// Brings the net mass in line with the mass and contamination, e.g. 120 kg with 15 kg of
        /// contamination gives 105 kg.
        /// </summary>
        public void Przelicz()
        {
            MasaNetto = Math.Max(0, Masa - Zanieczyszczenie);
        }
    }
}
