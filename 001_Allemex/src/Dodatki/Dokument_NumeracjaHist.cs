/*
 * Maps numbering series to the table dokumenty_numeracja_hist: each row pairs a series text with a
 * document kind from Dokument_TypDokumentuEnum and is keyed by an integer Id. Every setter goes
 * through SetPropertyValue, so XPO sees the change.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>The kinds of document a numbering series belongs to.</summary>
    public enum Dokument_TypDokumentuEnum
    {
        /// <summary>
        /// The numbers are given explicitly, so a kind keeps the value stored in TypDokumentu even
        /// if names are reordered or added.
        /// </summary>
        PrzyjecieWewnetrzneSprzetu = 1,
        FakturaVAT = 2,
        KasaPrzyjecieOdpadow = 3,
        KasaPrzyjecieOdpadow_Eksport = 4,
        ProtokolWydaniaOdpadow = 5,
        FakturaProformaMarzaodVydatek = 6,
        UkwitowanieSEiEPC = 7,
        PrzyjecieZewnetrzneOdpadow = 8,
        WydanieZewnetrzneOdpadow = 9
    }

    /// <summary>A numbering series of documents of one kind, as a user's defaults choose it.</summary>
    [Persistent("dokumenty_numeracja_hist")]
    public class Dokument_NumeracjaHist : XPLiteObject
    {
        public Dokument_NumeracjaHist() { }
        public Dokument_NumeracjaHist(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) lets the database generate the Id when the row is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fSeria;
        /// <summary>
        /// The column is limited to 255 characters.
        /// </summary>
        [Size(255)]
        public string Seria { get => fSeria; set => SetPropertyValue(nameof(Seria), ref fSeria, value); }

        Dokument_TypDokumentuEnum fTypDokumentu;
        public Dokument_TypDokumentuEnum TypDokumentu { get => fTypDokumentu; set => SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }
    }
}
