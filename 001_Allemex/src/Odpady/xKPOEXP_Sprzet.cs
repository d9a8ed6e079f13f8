/*
 * Holds one equipment line (group and kind of equipment) of an xKPOEXP document in table
 * pozycje_kpoexp_grupy, tied to the document through its own named association. Stored properties
 * set their values through SetPropertyValue so XPO tracks the changes. Mass is kept in kg in Masa,
 * and MasaMg reads and writes it in tonnes. Group and kind numbers and names are joined into
 * display strings, and a static dictionary turns the ZrodloPochodzenia code into a label. The
 * class offers the same Ilosc set of properties as xKPOEXP_Odpady, here built on Masa.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [Persistent("pozycje_kpoexp_grupy")]
    public partial class xKPOEXP_Sprzet : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Generated key; a line not yet saved reads Id 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        xKPOEXP fDokument;
        /// <summary>
        /// Uses a different association name than waste lines, so the document keeps equipment
        /// lines in a separate collection.
        /// </summary>
        [Persistent("dokument_id"), Association("xKPOEXP-xKPOEXP_Sprzet")]
        public xKPOEXP Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xKPOEXP>("Dokument", ref fDokument, value); }
        }

        string fNumerGrupy;
        [Persistent("numer_grupy"), Size(20)]
        public string NumerGrupy
        {
            get { return fNumerGrupy; }
            set { SetPropertyValue<string>("NumerGrupy", ref fNumerGrupy, value); }
        }

        string fNazwaGrupy;
        [Persistent("nazwa_grupy"), Size(512)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        [NonPersistent()]
        public string GrupaSprzetu
        {
            // C# string concatenation treats null as empty, so NumerGrupy "3" with NazwaGrupy
            // "Chłodziarki" gives "3 Chłodziarki", and with both null the result is a single
            // space.
            get { return NumerGrupy + " " + NazwaGrupy; }
        }

        [NonPersistent()]
        public string RodzajSprzetu
        {
            // Built the same way from the kind number and name, with the same single-space result
            // when both are null.
            get { return NumerRodzaju + " " + NazwaRodzaju; }
        }

        string fNumerRodzaju;
        [Persistent("numer_rodzaju"), Size(20)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        string fNazwaRodzaju;
        [Persistent("nazwa_rodzaju"), Size(512)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }

        decimal fMasa;
        /// <summary>
        /// Mass in kg, saved under a column named Masa; Ilosc and every other quantity below are
        /// derived from it.
        /// </summary>
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
        }

        [NonPersistent()]
        public decimal MasaMg
        {
            // Decimal division, so Masa 1234.5 reads as 1.2345 Mg.
            get { return Masa / 1000; }
            // Writing tonnes stores kg through the Masa setter, so change tracking still fires.
            // For example, 2.5 stores Masa 2500.
            set { Masa = value * 1000; }
        }

        DateTime fData;
        /// <summary>
        /// No Persistent attribute, so the column is named Data after the property.
        /// </summary>
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }

        KEZSEiE fKEZSEiE;
        [Persistent("id_keo_agd")]
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue<KEZSEiE>("KEZSEiE", ref fKEZSEiE, value); }
        }

        xKEO fKEO;
        [Persistent("id_keo")]
        public xKEO KEO
        {
            get { return fKEO; }
            set { SetPropertyValue<xKEO>("KEO", ref fKEO, value); }
        }

        [NonPersistent()]
        public string KartaEwidencji
        {
            get
            {
                // Same label rule as on waste lines: parts are concatenated with no separator, and
                // the result is empty when neither card is set.
                return (KEZSEiE != null ? $"KEŚ-D: {KEZSEiE.Numer}/{KEZSEiE.Rok}" : "") +
                (KEO != null ? $"KEO-D: {KEO.Numer}/{KEO.Rok}" : "");
            }
        }
        int fTyp;
        /// <summary>
        /// This line's own Typ is separate from Dokument.Typ; the received and handed-over
        /// quantities below test only the document's Typ.
        /// </summary>
        [Persistent("typ")]
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>("Typ", ref fTyp, value); }
        }

        /// <summary>
        /// Labels of the source codes an equipment line may carry (the same as on UKS lines).
        /// </summary>
        static readonly Dictionary<int, string> ZrodloPochodzenieOpisy = new Dictionary<int, string> { { 1, "AUTO STREFA" }, { 2, "Magazyn sprzętu (PUNKT)" }, { 3, "Awarie w Conti" } };

        int fZrodloPochodzenia;

        [Persistent("zrodlo_pochodzenia")]
        public int ZrodloPochodzenia
        {
            get { return fZrodloPochodzenia; }
            set { SetPropertyValue<int>("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
        }
        [NonPersistent]
        public string ZrodloPochodzenia_Opis
        {
            // Scans the static label table for the current code. A code that is not in the table,
            // such as 0 on a new line, makes FirstOrDefault return a default pair, so the label is
            // null.
            get { return ZrodloPochodzenieOpisy.Cast<KeyValuePair<int, string>>().FirstOrDefault(x => x.Key == ZrodloPochodzenia).Value; }
        }

        decimal fCenaNetto;
        [Persistent("cena_netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        decimal fWartoscNetto;
        /// <summary>
        /// Stored independently of CenaNetto and Masa; nothing here multiplies them.
        /// </summary>
        [Persistent("wartosc_netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }

        string fJednostka;
        [Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        Magazyn fMagazyn;
        [Persistent("id_magazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn>("Magazyn", ref fMagazyn, value); }
        }

        int fOddzial;
        /// <summary>
        /// Stored in the same id_oddzialu column name that waste lines use for IdOddzialu.
        /// </summary>
        [Persistent("id_oddzialu")]
        public int Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<int>("Oddzial", ref fOddzial, value); }
        }

        string fOpisTowaru;
        /// <summary>
        /// Kept in column opis with a 2000-character limit, not the unlimited column used on waste
        /// lines.
        /// </summary>
        [Persistent("opis"), Size(2000)]
        public string OpisTowaru
        {
            get { return fOpisTowaru; }
            set { SetPropertyValue<string>("OpisTowaru", ref fOpisTowaru, value); }
        }


        string fKodOdpadu;
        /// <summary>
        /// KodOdpadu and RodzajOdpadu have only a Size attribute, so their columns take the
        /// property names.
        /// </summary>
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); }
        }

        string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue<string>("RodzajOdpadu", ref fRodzajOdpadu, value); }
        }

        int fIloscSztuk;
        [Persistent("ilosc_sztuk")]
        public int IloscSztuk
        {
            get { return fIloscSztuk; }
            set { SetPropertyValue<int>("IloscSztuk", ref fIloscSztuk, value); }
        }

        string fNumerRejestracyjny;
        [Persistent("numer_rejestracyjny"), Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue<string>("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        decimal fKosztMagazynowy;
        /// <summary>
        /// KosztMagazynowy and CenaZrodlowa are both saved under columns named after the
        /// properties.
        /// </summary>
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }

        decimal fCenaZrodlowa;
        public decimal CenaZrodlowa
        {
            get { return fCenaZrodlowa; }
            set { SetPropertyValue<decimal>("CenaZrodlowa", ref fCenaZrodlowa, value); }
        }

        public xKPOEXP_Sprzet(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// Creates the line in XPO's default session; a line that must reference a document from
        /// another session needs the Session constructor.
        /// </summary>
        public xKPOEXP_Sprzet() : base(Session.DefaultSession) { }
        /// <summary>
        /// Runs only for newly created lines and assigns no defaults, so Masa, Typ and
        /// ZrodloPochodzenia start at 0.
        /// </summary>
        public override void AfterConstruction()
        {
        }

        /// <summary>The line's quantity (kg): its equipment mass; IloscMg is MasaMg.</summary>
        [NonPersistent]
        public decimal Ilosc => Masa;
        /// <summary>
        /// Same value as MasaMg, so IloscMg equals Ilosc / 1000.
        /// </summary>
        [NonPersistent]
        public decimal IloscMg => MasaMg;
        /// <summary>The quantity when its card receives (Typ 0 "Przyjęcie"), otherwise 0.</summary>
        [NonPersistent]
        public decimal Ilosc_Przyjeto => Dokument != null && Dokument.Typ == 0 ? Ilosc : 0;
        /// <summary>
        /// A document Typ of 0 gives Masa / 1000; for example, 800 kg gives 0.8. With a null
        /// Dokument or any other Typ the result is 0.
        /// </summary>
        [NonPersistent]
        public decimal IloscMg_Przyjeto => Ilosc_Przyjeto / 1000;
        /// <summary>The quantity when its card hands over (Typ 1 "Wydanie"), otherwise 0.</summary>
        [NonPersistent]
        public decimal Ilosc_Przekazano => Dokument != null && Dokument.Typ == 1 ? Ilosc : 0;
        /// <summary>
        /// Both pairs are 0 when Dokument is null or its Typ is neither 0 nor 1, leaving the mass
        /// only in Ilosc and IloscMg.
        /// </summary>
        [NonPersistent]
        public decimal IloscMg_Przekazano => Ilosc_Przekazano / 1000;
    }
}
