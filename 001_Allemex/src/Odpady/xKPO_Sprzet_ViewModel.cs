using DevExpress.Xpo;
using System;
using DevExpress.Data.Filtering;
using Allemex.Dodatki;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using Newtonsoft.Json;
using Allemex.Odpady;
using DevExpress.XtraEditors.Controls;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// Editable copy of one equipment entry on a waste-record document. It holds plain values only,
    /// so changes here do not reach the persistent entry until they are copied back.
    /// </summary>
    public class xKPO_Sprzet_ViewModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pcd = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pce = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pcf = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pcg = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pch = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pci = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pcj = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pck = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pcl = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pcm = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime pcn = DateTime.Now;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private KEZSEiE pco = new KEZSEiE();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xKEO pcp = new xKEO();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pcq = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pcr = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pcs = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pct = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pcu = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pcv = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pcw = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pcx = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pcy = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pcz = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pda = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pdb = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pdc = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pdd = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Allemex.Kontrahenci.xKontrahent pde = new Kontrahenci.xKontrahent();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool pdf = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal pdg = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pdh = -1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pdi = -1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pdj = -1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pdk = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pdl = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool pdm = false;
        /// <summary>
        /// A new, unsaved entry is marked with Id -1; the copying constructor takes the stored Id
        /// instead.
        /// </summary>
        public xKPO_Sprzet_ViewModel() => pcd = -1;

        /// <summary>
        /// Every field is overwritten from the given entry, so the field initialisers only matter
        /// for the parameterless constructor.
        /// </summary>
        public xKPO_Sprzet_ViewModel(xKPO_Sprzet xModel) => PrzepiszDane(xModel);

        /// <summary>
        /// Copies every property from the entry, in declaration order. A property added to the
        /// model must also be added here, or it keeps its default in the copy. xModel must not be
        /// null, since the first line already reads from it.
        /// </summary>
        public void PrzepiszDane(xKPO_Sprzet xModel)
        {
            Id = xModel.Id;
            UUID = xModel.UUID;
            PKWUiU = xModel.PKWUiU;
            NumerGrupy = xModel.NumerGrupy;
            NazwaGrupy = xModel.NazwaGrupy;
            GrupaTowaru = xModel.GrupaTowaru;
            NumerRodzaju = xModel.NumerRodzaju;
            NazwaRodzaju = xModel.NazwaRodzaju;
            Masa = xModel.Masa;
            Flaga = xModel.Flaga;
            Data = xModel.Data;
            // KEZSEiE, KEO and Wprowadzajacy take the entry's object references rather than
            // copies, so editing them through this model also changes the objects the entry points
            // to.
            KEZSEiE = xModel.KEZSEiE;
            KEO = xModel.KEO;
            Typ = xModel.Typ;
            ZrodloPochodzenia = xModel.ZrodloPochodzenia;
            CenaNetto = xModel.CenaNetto;
            WartoscNetto = xModel.WartoscNetto;
            Jednostka = xModel.Jednostka;
            Magazyn = xModel.Magazyn;
            Oddzial = xModel.Oddzial;
            OpisTowaru = xModel.OpisTowaru;
            Komentarz = xModel.Komentarz;
            IloscSztuk = xModel.IloscSztuk;
            NumerRejestracyjny = xModel.NumerRejestracyjny;
            KodOdpadu = xModel.KodOdpadu;
            RodzajOdpadu = xModel.RodzajOdpadu;
            CenaZrodlowa = xModel.CenaZrodlowa;
            // A null contractor from the entry replaces the empty one created by the field
            // initialiser.
            Wprowadzajacy = xModel.Wprowadzajacy;
            BezEwidencji = xModel.BezEwidencji;
            KosztMagazynowy = xModel.KosztMagazynowy;
            IdPozycjiDokumentuZrodlowego = xModel.IdPozycjiDokumentuZrodlowego;
            TypDokumentuZrodlowego = xModel.TypDokumentuZrodlowego;
            IdDokumentuZrodlowego = xModel.IdDokumentuZrodlowego;
            UUID_DokumentuZrodlowego = xModel.UUID_DokumentuZrodlowego;
            UUID_PozycjiDokumentuZrodlowego = xModel.UUID_PozycjiDokumentuZrodlowego;
            Nowa = xModel.Nowa;
        }

        public int Id { get => pcd; set => pcd = value; }
        public string UUID { get => pce; set => pce = value; }
        public string PKWUiU { get => pcf; set => pcf = value; }
        public string NumerGrupy { get => pcg; set => pcg = value; }
        public string NazwaGrupy { get => pch; set => pch = value; }
        public string GrupaTowaru { get => pci; set => pci = value; }
        public string NumerRodzaju { get => pcj; set => pcj = value; }
        public string NazwaRodzaju { get => pck; set => pck = value; }
        /// <summary>
        /// Mass and prices are decimal, so sums and products do not pick up binary rounding errors.
        /// </summary>
        public decimal Masa { get => pcl; set => pcl = value; }
        public int Flaga { get => pcm; set => pcm = value; }
        public DateTime Data { get => pcn; set => pcn = value; }
        public KEZSEiE KEZSEiE { get => pco; set => pco = value; }
        public xKEO KEO { get => pcp; set => pcp = value; }
        public int Typ { get => pcq; set => pcq = value; }
        public int ZrodloPochodzenia { get => pcr; set => pcr = value; }
        public decimal CenaNetto { get => pcs; set => pcs = value; }
        public decimal WartoscNetto { get => pct; set => pct = value; }
        public string Jednostka { get => pcu; set => pcu = value; }
        public int Magazyn { get => pcv; set => pcv = value; }
        public int Oddzial { get => pcw; set => pcw = value; }
        public string OpisTowaru { get => pcx; set => pcx = value; }
        public string Komentarz { get => pcy; set => pcy = value; }
        public int IloscSztuk { get => pcz; set => pcz = value; }
        public string NumerRejestracyjny { get => pda; set => pda = value; }
        public string KodOdpadu { get => pdb; set => pdb = value; }
        public string RodzajOdpadu { get => pdc; set => pdc = value; }
        public decimal CenaZrodlowa { get => pdd; set => pdd = value; }
        public Allemex.Kontrahenci.xKontrahent Wprowadzajacy { get => pde; set => pde = value; }
        public bool BezEwidencji { get => pdf; set => pdf = value; }
        public decimal KosztMagazynowy { get => pdg; set => pdg = value; }
        /// <summary>
        /// The three source-document ids start at -1 for a model built without an entry, which
        /// tells them apart from id 0.
        /// </summary>
        public int IdPozycjiDokumentuZrodlowego { get => pdh; set => pdh = value; }
        public int TypDokumentuZrodlowego { get => pdi; set => pdi = value; }
        public int IdDokumentuZrodlowego { get => pdj; set => pdj = value; }
        public string UUID_DokumentuZrodlowego { get => pdk; set => pdk = value; }
        public string UUID_PozycjiDokumentuZrodlowego { get => pdl; set => pdl = value; }
        /// <summary>
        /// Set from the entry's own flag; the parameterless constructor leaves it false.
        /// </summary>
        public bool Nowa { get => pdm; set => pdm = value; }
    }
}
