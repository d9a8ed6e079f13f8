using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The register side of a PPO line that the PPO window (xPPO_Okno) writes on save.</summary>
    public partial class xPPO_Pozycja
    {
        xPPO_KPOwB fKPOwB;
        /// <summary>The line's KPO register row (none until the document is first saved).</summary>
        public xPPO_KPOwB KPOwB { get => fKPOwB; set => SetPropertyValue(nameof(KPOwB), ref fKPOwB, value); }
        xPPO_StanowiskoZdarzenie fZdarzenieStanowiska;
        /// <summary>The line's event on the work station's record.</summary>
        public xPPO_StanowiskoZdarzenie ZdarzenieStanowiska { get => fZdarzenieStanowiska; set => SetPropertyValue(nameof(ZdarzenieStanowiska), ref fZdarzenieStanowiska, value); }
        decimal fIloscZalegla, fIloscTowaruKStart;
        /// <summary>The quantity still due on the line.</summary>
        public decimal IloscZalegla { get => fIloscZalegla; set => SetPropertyValue(nameof(IloscZalegla), ref fIloscZalegla, value); }
        /// <summary>The quantity the line started with.</summary>
        public decimal IloscTowaruKStart { get => fIloscTowaruKStart; set => SetPropertyValue(nameof(IloscTowaruKStart), ref fIloscTowaruKStart, value); }
        int fPPONumer;
        /// <summary>The intake number of the document the line belongs to.</summary>
        public int PPONumer { get => fPPONumer; set => SetPropertyValue(nameof(PPONumer), ref fPPONumer, value); }

        /// <summary>Saves the line and gives it back (its register row links to it).</summary>
        public xPPO_Pozycja ZapiszPozycje()
        {
            Save();
            return this;
        }
    }

    /// <summary>The members of a source line that the PPO window (xPPO_Okno) sets on save.</summary>
    public partial class xPPO_PozycjaZrodlowa
    {
        string fWystawil;
        [Size(255)] public string Wystawil { get => fWystawil; set => SetPropertyValue(nameof(Wystawil), ref fWystawil, value); }
        xPPO_Pozycja fPozycja;
        /// <summary>The PPO line the source line went into.</summary>
        public xPPO_Pozycja Pozycja { get => fPozycja; set => SetPropertyValue(nameof(Pozycja), ref fPozycja, value); }
        Guid fIdDokZrodlowegoPPO;
        /// <summary>The GUID of the PPO document of the line's source.</summary>
        public Guid IdDokZrodlowegoPPO { get => fIdDokZrodlowegoPPO; set => SetPropertyValue(nameof(IdDokZrodlowegoPPO), ref fIdDokZrodlowegoPPO, value); }
        xPPO_KPOwB fKPOwB;
        /// <summary>The KPO register row the source line came from.</summary>
        public xPPO_KPOwB KPOwB { get => fKPOwB; set => SetPropertyValue(nameof(KPOwB), ref fKPOwB, value); }
        /// <summary>The source is an active KPO: a source line of type KPO whose register row is there.</summary>
        [NonPersistent] public bool CzyAktywnyDokumentZrodlowyKPO => KPOwB != null && KPOwB.KPO != null;
    }
}
