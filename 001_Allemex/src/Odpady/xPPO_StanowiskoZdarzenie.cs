using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A PPO line's event on the work station's record: who issued it, under which issue number,
    /// when, and whether it adds to (D) or takes from (W) the record card.
    /// </summary>
    [Persistent("dokumenty_ppo_stanowisko_zdarzenia")]
    public class xPPO_StanowiskoZdarzenie : XPLiteObject
    {
        /// <summary>D adds the line to the record card, W takes it off (a negative value).</summary>
        public enum EAkcja { D = 1, W = 2 }

        public xPPO_StanowiskoZdarzenie() : base() { }
        public xPPO_StanowiskoZdarzenie(Session session) : base(session) { }

        Guid fGuid;
        [Key] public Guid Guid { get => fGuid; set => SetPropertyValue(nameof(Guid), ref fGuid, value); }
        string fWystawil;
        [Size(255)] public string Wystawil { get => fWystawil; set => SetPropertyValue(nameof(Wystawil), ref fWystawil, value); }
        int fNumerWewnPPO, fNumer;
        /// <summary>The document's issue number.</summary>
        public int NumerWewnPPO { get => fNumerWewnPPO; set => SetPropertyValue(nameof(NumerWewnPPO), ref fNumerWewnPPO, value); }
        /// <summary>The event's number on the record card (0: not on the card).</summary>
        public int Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        EAkcja fAkcja;
        /// <summary>0 when the record card is not updated.</summary>
        public EAkcja Akcja { get => fAkcja; set => SetPropertyValue(nameof(Akcja), ref fAkcja, value); }

        /// <summary>Makes this a new event with its own GUID.</summary>
        public void NowyObiekt() => Guid = Guid.NewGuid();

        public void ZapiszWiersz() => Save();
    }
}
