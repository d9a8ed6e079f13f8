using DevExpress.Xpo;
using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// What a warehouse document of equipment has in common: the trade document it stands for, its
    /// type and the warehouse. Its TypDokumentu is the stored number; the header class names the
    /// numbers in its own nested enum of the same name.
    /// </summary>
    [NonPersistent]
    public class MagazynSprzet_Dokument : XPLiteObject
    {
        public MagazynSprzet_Dokument() : base() { }
        public MagazynSprzet_Dokument(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        int fDokumentId;
        [Persistent("dokument_id")]
        public int DokumentId { get => fDokumentId; set => SetPropertyValue(nameof(DokumentId), ref fDokumentId, value); }

        int fTypDokumentu;
        [Persistent("typ_dokumentu")]
        public int TypDokumentu { get => fTypDokumentu; set => SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }

        int fIdMagazynu;
        [Persistent("id_magazynu")]
        public int IdMagazynu { get => fIdMagazynu; set => SetPropertyValue(nameof(IdMagazynu), ref fIdMagazynu, value); }
    }

    /// <summary>
    /// Header of a warehouse document of equipment (a receipt or an issue), its lines in
    /// MagazynSprzet_DokumentPoz.
    /// </summary>
    [Persistent("magazyn_sprzet_dokument")]
    public class MagazynSprzet_DokumentNagl : MagazynSprzet_Dokument
    {
        /// <summary>
        /// The movement types the warehouse stores: receipts 1 and 2 (own and outside), issues 64
        /// and 70 (own and outside).
        /// </summary>
        public new enum TypDokumentu
        {
            Przyjecie = 1,
            PrzyjecieZew = 2,
            Wydania = 64,
            WydaniaZew = 70
        }

        public MagazynSprzet_DokumentNagl() : base() { }
        public MagazynSprzet_DokumentNagl(Session session) : base(session) { }

        DateTime fDataPrzyjecia;
        [Persistent("data_przyjecia")]
        public DateTime DataPrzyjecia { get => fDataPrzyjecia; set => SetPropertyValue(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); }

        [Association("MagazynSprzet_DokumentNagl-MagazynSprzet_DokumentPoz"), Aggregated]
        public XPCollection<MagazynSprzet_DokumentPoz> Pozycje => GetCollection<MagazynSprzet_DokumentPoz>(nameof(Pozycje));
    }

    /// <summary>A line of a warehouse document of equipment: which equipment and how much.</summary>
    [Persistent("magazyn_sprzet_dokument_poz")]
    public class MagazynSprzet_DokumentPoz : XPLiteObject
    {
        public MagazynSprzet_DokumentPoz() : base() { }
        public MagazynSprzet_DokumentPoz(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        MagazynSprzet_DokumentNagl fRodzic;
        [Association("MagazynSprzet_DokumentNagl-MagazynSprzet_DokumentPoz")]
        public MagazynSprzet_DokumentNagl Rodzic { get => fRodzic; set => SetPropertyValue(nameof(Rodzic), ref fRodzic, value); }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        string fNrGrupy;
        [Size(20)]
        public string NrGrupy { get => fNrGrupy; set => SetPropertyValue(nameof(NrGrupy), ref fNrGrupy, value); }

        string fNrRodzaju;
        [Size(20)]
        public string NrRodzaju { get => fNrRodzaju; set => SetPropertyValue(nameof(NrRodzaju), ref fNrRodzaju, value); }

        string fKodOdpadu;
        [Size(20)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }

        string fJednostka;
        [Size(20)]
        public string Jednostka { get => fJednostka; set => SetPropertyValue(nameof(Jednostka), ref fJednostka, value); }

        decimal fIlosc;
        public decimal Ilosc { get => fIlosc; set => SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }
    }
}
