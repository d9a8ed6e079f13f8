using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>The liability a saved attachment leaves to be paid: the party, the way of payment and the gross amount.</summary>
    public class PlatnosciZobowiazania : XPLiteObject
    {
        public PlatnosciZobowiazania(Session session) : base(session) { }
        public PlatnosciZobowiazania() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        PPS_2_Zalacznik fDokument;
        public PPS_2_Zalacznik Dokument { get { return fDokument; } set { SetPropertyValue<PPS_2_Zalacznik>(nameof(Dokument), ref fDokument, value); } }
        Allemex.Kontrahenci.xKontrahent fKontrahent;
        public Allemex.Kontrahenci.xKontrahent Kontrahent { get { return fKontrahent; } set { SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Kontrahent), ref fKontrahent, value); } }
        SposobyPlatnosciXPO fPlatnosc;
        public SposobyPlatnosciXPO Platnosc { get { return fPlatnosc; } set { SetPropertyValue<SposobyPlatnosciXPO>(nameof(Platnosc), ref fPlatnosc, value); } }
        decimal fKwota;
        public decimal Kwota { get { return fKwota; } set { SetPropertyValue<decimal>(nameof(Kwota), ref fKwota, value); } }
    }

    /// <summary>An entry of the VAT register: one VAT rate of one document, with the operation that posted it.</summary>
    public class RejestrVAT_Zapis : XPLiteObject
    {
        public RejestrVAT_Zapis(Session session) : base(session) { }
        public RejestrVAT_Zapis() : base() { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        int fIdDokumentu;
        public int IdDokumentu { get { return fIdDokumentu; } set { SetPropertyValue<int>(nameof(IdDokumentu), ref fIdDokumentu, value); } }
        string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue<string>(nameof(Numer), ref fNumer, value); } }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); } }
        string fStawkaVAT;
        [Size(20)]
        public string StawkaVAT { get { return fStawkaVAT; } set { SetPropertyValue<string>(nameof(StawkaVAT), ref fStawkaVAT, value); } }
        decimal fNetto;
        public decimal Netto { get { return fNetto; } set { SetPropertyValue<decimal>(nameof(Netto), ref fNetto, value); } }
        decimal fBrutto;
        public decimal Brutto { get { return fBrutto; } set { SetPropertyValue<decimal>(nameof(Brutto), ref fBrutto, value); } }
        string fOperacja;
        [Size(20)]
        public string Operacja { get { return fOperacja; } set { SetPropertyValue<string>(nameof(Operacja), ref fOperacja, value); } }
    }

    /// <summary>Posts an attachment's lines to the VAT register, one entry per VAT rate.</summary>
    public static class Rejestr_VAT_Przeksaguj_VAT
    {
        /// <summary>
        /// Writes the document's net and gross per VAT rate into the register of the given unit of
        /// work and commits; with Zastap the document's earlier entries are removed first.
        /// Operacja names the posting (DODAWANIE, EDYCJA).
        /// </summary>
        public static void PrzeksagujVAT(UnitOfWork Sesja, PPS_2_Zalacznik Dokument, bool Zastap, string Operacja)
        {
            if (Zastap)
                Sesja.Delete(new XPCollection<RejestrVAT_Zapis>(Sesja, CriteriaOperator.Parse("IdDokumentu=?", Dokument.Id)).ToList());
            foreach (var Stawka in Dokument.Pozycje.GroupBy(p => p.StawkaVAT_Nazwa ?? ""))
            {
                new RejestrVAT_Zapis(Sesja)
                {
                    IdDokumentu = Dokument.Id,
                    Numer = Dokument.Numer,
                    DataWystawienia = Dokument.DataWystawienia,
                    StawkaVAT = Stawka.Key,
                    Netto = Stawka.Sum(p => p.WartoscNetto_Klient),
                    Brutto = Stawka.Sum(p => p.WartoscBrutto_Klient),
                    Operacja = Operacja
                }.Save();
            }
            Sesja.CommitChanges();
        }
    }

    /// <summary>The VAT posting as the attachment window calls it.</summary>
    public static class Rejestr_VAT_Przeksaguj_VAT_3
    {
        public static void PrzeksagujVAT(UnitOfWork Sesja, PPS_2_Zalacznik Dokument, bool Zastap, string Operacja)
            => Rejestr_VAT_Przeksaguj_VAT.PrzeksagujVAT(Sesja, Dokument, Zastap, Operacja);
    }
}
