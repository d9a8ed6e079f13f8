using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The KPO record of a PPO document: the side its register rows (xPPO_KPOwB) hang on, with the
    /// document's origin/recycling flags, its line count and the source document it came from.
    /// </summary>
    [Persistent("dokumenty_ppo_kpo")]
    public class xPPO_KPO : XPLiteObject
    {
        public xPPO_KPO() : base() { }
        public xPPO_KPO(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); Guid = Guid.NewGuid(); }

        Guid fGuid;
        [Key] public Guid Guid { get => fGuid; set => SetPropertyValue(nameof(Guid), ref fGuid, value); }
        string fUwagiEX;
        [Size(255)] public string UwagiEX { get => fUwagiEX; set => SetPropertyValue(nameof(UwagiEX), ref fUwagiEX, value); }
        int fIlePoz, fPPONumer;
        public int IlePoz { get => fIlePoz; set => SetPropertyValue(nameof(IlePoz), ref fIlePoz, value); }
        /// <summary>The intake number of the PPO this KPO's waste went into (0: none yet).</summary>
        public int PPONumer { get => fPPONumer; set => SetPropertyValue(nameof(PPONumer), ref fPPONumer, value); }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        bool fPochodzenieOdpadow, fRecyklingKraju;
        /// <summary>The waste's origin is recorded by source documents.</summary>
        public bool PochodzenieOdpadow { get => fPochodzenieOdpadow; set => SetPropertyValue(nameof(PochodzenieOdpadow), ref fPochodzenieOdpadow, value); }
        /// <summary>The waste is recycled in the country (the processing method is then recorded).</summary>
        public bool RecyklingKraju { get => fRecyklingKraju; set => SetPropertyValue(nameof(RecyklingKraju), ref fRecyklingKraju, value); }
        Guid fIdDokZrodlowegoPPO;
        /// <summary>The register row of the source document the KPO's waste came from.</summary>
        public Guid IdDokZrodlowegoPPO { get => fIdDokZrodlowegoPPO; set => SetPropertyValue(nameof(IdDokZrodlowegoPPO), ref fIdDokZrodlowegoPPO, value); }

        public void Zapisz() => Save();
    }

    /// <summary>
    /// A KPO register row: one line of a PPO written against its KPO record (value, quantity due,
    /// target warehouse, processing).
    /// </summary>
    [Persistent("dokumenty_ppo_kpo_wiersze")]
    public class xPPO_KPOwB : XPLiteObject
    {
        /// <summary>The row's kind: OZL an ordinary waste line.</summary>
        public enum ETyp { OZL = 0 }

        public xPPO_KPOwB() : base() { }
        public xPPO_KPOwB(Session session) : base(session) { }
        /// <summary>A loader of the row of the KPO record with that GUID in that session (WczytajTereraz reads it); the loader itself is not saved with the session.</summary>
        public xPPO_KPOwB(Session session, Guid KPO_Guid) : base() { sesja = session; kpoGuid = KPO_Guid; }
        Session sesja;
        Guid kpoGuid;

        Guid fGuid;
        [Key] public Guid Guid { get => fGuid; set => SetPropertyValue(nameof(Guid), ref fGuid, value); }
        xPPO_KPO fKPO;
        public xPPO_KPO KPO { get => fKPO; set => SetPropertyValue(nameof(KPO), ref fKPO, value); }
        xPPO_Pozycja fPPOPozycja;
        public xPPO_Pozycja PPOPozycja { get => fPPOPozycja; set => SetPropertyValue(nameof(PPOPozycja), ref fPPOPozycja, value); }
        Magazyn fMagazynDocelowe;
        public Magazyn MagazynDocelowe { get => fMagazynDocelowe; set => SetPropertyValue(nameof(MagazynDocelowe), ref fMagazynDocelowe, value); }
        string fProcesId, fAktualizuj;
        /// <summary>The GUID (as text) of the processing method of the row.</summary>
        [Size(40)] public string ProcesId { get => fProcesId ?? Guid.Empty.ToString(); set => SetPropertyValue(nameof(ProcesId), ref fProcesId, value); }
        /// <summary>The register the row updates ("LKO": the record card of an issue).</summary>
        [Size(10)] public string Aktualizuj { get => fAktualizuj; set => SetPropertyValue(nameof(Aktualizuj), ref fAktualizuj, value); }
        decimal fWartoscNetto, fIloscZalegla;
        public decimal WartoscNetto { get => fWartoscNetto; set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        public decimal IloscZalegla { get => fIloscZalegla; set => SetPropertyValue(nameof(IloscZalegla), ref fIloscZalegla, value); }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        ETyp fTyp;
        public ETyp Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }

        /// <summary>Reads the stored row of the KPO record given to the constructor into this loader (the empty process when none).</summary>
        public void WczytajTereraz()
        {
            PobierzNaPodstawieGID(sesja.GetObjectByKey<xPPO_KPO>(kpoGuid), sesja, false);
        }

        /// <summary>Reads the row of that KPO record from the session (with its warehouse when Pelny).</summary>
        public void PobierzNaPodstawieGID(xPPO_KPO KPO, Session Sesja, bool Pelny)
        {
            if (KPO == null) return;
            xPPO_KPOwB w = Sesja.FindObject<xPPO_KPOwB>(CriteriaOperator.Parse("KPO.Guid = ?", KPO.Guid));
            if (w != null) { KopiujZ(w); if (Pelny) fMagazynDocelowe = w.MagazynDocelowe; }
        }

        void KopiujZ(xPPO_KPOwB w)
        {
            fGuid = w.Guid; fProcesId = w.fProcesId; fWartoscNetto = w.WartoscNetto; fIloscZalegla = w.IloscZalegla; fDataWystawienia = w.DataWystawienia; fTyp = w.Typ;
        }

        /// <summary>Makes this a new row with its own GUID.</summary>
        public void NowyObiekt() => Guid = Guid.NewGuid();

        public void ZapiszWiersz() => Save();
    }
}
