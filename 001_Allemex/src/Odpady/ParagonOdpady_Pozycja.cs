/*
 * Maps a waste receipt's line items between a plain, detached copy used for editing and a
 * DevExpress XPO record that stores the line in the database. A stored line becomes a view model
 * through ConvertToViewModel, which copies each value and marks the copy as not new. Edits flow
 * back through the constructor taking a session, a view model and a receipt: it links the line to
 * its receipt, then calls SetData. The Nowa flag travels both ways but is never stored. Id is read
 * into the view model but never written back, and IloscTowaru_Format and BezMagazynu exist only on
 * the stored line.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Net.Http;
using System.Windows.Forms;

namespace Allemex.Odpady
{
    /// <summary>
    /// Holds no reference to the stored line, so edits here change nothing in the database until
    /// they are passed to SetData or to the three-argument constructor of ParagonOdpady_Pozycja.
    /// </summary>
    public class ParagonOdpady_Pozycja_ViewModel
    {
        public int Id { get; set; }

        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }

        public string RodzajOdpadu { get; set; }

        public string Jednostka { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaBrutto { get; set; }

        public string KodCN { get; set; }

        public decimal WartoscOpalowa { get; set; }

        public string Zwolnienie { get; set; }

        public int IdStawkiVAT { get; set; }

        public decimal StawkaVAT { get; set; }

        public string NazwaStawkiVAT { get; set; }

        public decimal IloscTowaru { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscVAT { get; set; }

        public decimal WartoscBrutto { get; set; }

        public decimal KosztMagazynowy { get; set; }

        /// <summary>
        /// True for a line made with the parameterless constructor or from null; the copying
        /// constructor clears it, which separates lines already stored from lines added in the
        /// editor.
        /// </summary>
        public bool Nowa { get; set; } = true;

        public ParagonOdpady_Pozycja_ViewModel(Allemex.Odpady.ParagonOdpady_Pozycja model)
        {
            // A null model leaves every value at its default, so constructing from null behaves
            // like the parameterless constructor, with Nowa still true.
            if (model != null)
            {
                Id = model.Id;
                NazwaTowaru = model.NazwaTowaru;
                KodOdpadu = model.KodOdpadu;
                RodzajOdpadu = model.RodzajOdpadu;
                Jednostka = model.Jednostka;
                CenaNetto = model.CenaNetto;
                CenaBrutto = model.CenaBrutto;
                KodCN = model.KodCN;
                WartoscOpalowa = model.WartoscOpalowa;
                Zwolnienie = model.Zwolnienie;
                IdStawkiVAT = model.IdStawkiVAT;
                StawkaVAT = model.StawkaVAT;
                NazwaStawkiVAT = model.NazwaStawkiVAT;
                IloscTowaru = model.IloscTowaru;
                WartoscNetto = model.WartoscNetto;
                WartoscVAT = model.WartoscVAT;
                WartoscBrutto = model.WartoscBrutto;
                KosztMagazynowy = model.KosztMagazynowy;
                Nowa = false;
            }
        }

        public ParagonOdpady_Pozycja_ViewModel()
        {
        }

        /// <summary>A copy of the line's values.</summary>
        public object Clone() => MemberwiseClone();
    }
    /// <summary>
    /// OptimisticLocking makes XPO keep a lock field for this record and refuse to save the line if
    /// another session changed it after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class ParagonOdpady_Pozycja : XPLiteObject
    {
        int fId;

        
        string fNazwaTowaru;
        
        string fKodOdpadu;
        
        string fRodzajOdpadu;
        
        string fJednostka;
        decimal fCenaNetto;
        decimal fCenaBrutto;
        
        string fKodCN;
        decimal fWartoscOpalowa;
        
        string fZwolnienie;

        int fIdStawkiVAT;
        decimal fStawkaVAT;
        string fNazwaStawkiVAT;
        decimal fIloscTowaru;
        string fIloscTowaru_Format;

        decimal fWartoscNetto;

        decimal fWartoscVAT;

        decimal fWartoscBrutto;

        decimal fKosztMagazynowy;

        ParagonOdpady fDokument;
        bool fBezMagazynu;

        /// <summary>
        /// Key(true) lets the database generate the id, so a new line has Id 0 until it is saved;
        /// SetData never assigns it.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue("Id", ref fId, value);
        }

        /// <summary>
        /// Without a Size attribute this column gets XPO's default string length, as KodCN does.
        /// </summary>
        public string NazwaTowaru
        {
            get => fNazwaTowaru;
            set => SetPropertyValue("NazwaTowaru", ref fNazwaTowaru, value);
        }
        [Size(50)]
        public string KodOdpadu
        {
            get => fKodOdpadu;
            set => SetPropertyValue("KodOdpadu", ref fKodOdpadu, value);
        }
        [Size(512)]
        public string RodzajOdpadu
        {
            get => fRodzajOdpadu;
            set => SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value);
        }
        [Size(20)]
        public string Jednostka
        {
            get => fJednostka;
            set => SetPropertyValue("Jednostka", ref fJednostka, value);
        }
        public decimal CenaNetto
        {
            get => fCenaNetto;
            set => SetPropertyValue("CenaNetto", ref fCenaNetto, value);
        }

        public decimal CenaBrutto
        {
            get => fCenaBrutto;
            set => SetPropertyValue("CenaBrutto", ref fCenaBrutto, value);
        }

        public string KodCN
        {
            get => fKodCN;
            set => SetPropertyValue("KodCN", ref fKodCN, value);
        }
        public decimal WartoscOpalowa
        {
            get => fWartoscOpalowa;
            set => SetPropertyValue("WartoscOpalowa", ref fWartoscOpalowa, value);
        }
        [Size(512)]
        public string Zwolnienie
        {
            get => fZwolnienie;
            set => SetPropertyValue("Zwolnienie", ref fZwolnienie, value);
        }
        public int IdStawkiVAT
        {
            get => fIdStawkiVAT;
            set => SetPropertyValue("IdStawkiVAT", ref fIdStawkiVAT, value);
        }

        public decimal StawkaVAT
        {
            get => fStawkaVAT;
            set => SetPropertyValue("StawkaVAT", ref fStawkaVAT, value);
        }
        [Size(255)]
        public string NazwaStawkiVAT
        {
            get => fNazwaStawkiVAT;
            set => SetPropertyValue("NazwaStawkiVAT", ref fNazwaStawkiVAT, value);
        }

        public decimal IloscTowaru
        {
            get => fIloscTowaru;
            set => SetPropertyValue("IloscTowaru", ref fIloscTowaru, value);
        }
        /// <summary>
        /// Exists only on the stored line: the view model has no matching property, so neither
        /// ConvertToViewModel nor SetData touches it.
        /// </summary>
        [Size(255)]
        [DisplayName(@"Ilość towaru (format jednostki)")]
        public string IloscTowaru_Format
        {
            get => fIloscTowaru_Format;
            set => SetPropertyValue("IloscTowaru_Format", ref fIloscTowaru_Format, value);
        }
        public decimal WartoscNetto
        {
            get => fWartoscNetto;
            set => SetPropertyValue("WartoscNetto", ref fWartoscNetto, value);
        }

        public decimal WartoscVAT
        {
            get => fWartoscVAT;
            set => SetPropertyValue("WartoscVAT", ref fWartoscVAT, value);
        }

        public decimal WartoscBrutto
        {
            get => fWartoscBrutto;
            set => SetPropertyValue("WartoscBrutto", ref fWartoscBrutto, value);
        }

        public decimal KosztMagazynowy
        {
            get => fKosztMagazynowy;
            set => SetPropertyValue("KosztMagazynowy", ref fKosztMagazynowy, value);
        }

        /// <summary>
        /// This name must match the Association on the receipt's collection side so that XPO links
        /// both ends; setting Dokument also updates that receipt's collection of lines.
        /// </summary>
        [Association("ParagonOdpady-ParagonOdpady_Pozycja")]
        public ParagonOdpady Dokument
        {
            get => fDokument;
            set => SetPropertyValue("Dokument", ref fDokument, value);
        }

        /// <summary>
        /// Like IloscTowaru_Format, stored only here and left out of both copy directions.
        /// </summary>
        public bool BezMagazynu { get=> fBezMagazynu; set => SetPropertyValue("BezMagazynu", ref fBezMagazynu, value); }

        /// <summary>The date of the sale: the issue date of the receipt the line belongs to.</summary>
        [PersistentAlias("Dokument.DataWystawienia")]
        public System.DateTime DataOperacji => System.Convert.ToDateTime(EvaluateAlias());

        /// <summary>
        /// Not stored, so a line loaded from the database also starts with true; only SetData
        /// changes it, taking the view model's value.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; } = true;

        /// <summary>The decimal places the line's price is rounded to (the station's KasaZaokraglenie).</summary>
        [NonPersistent]
        public int ZaokraglenieCeny { get; set; } = 2;

        /// <summary>The line as the receipt window's grid shows it.</summary>
        public ParagonOdpady_Pozycja_ViewModel ConvertToViewModel() => new ParagonOdpady_Pozycja_ViewModel(this);

        public ParagonOdpady_Pozycja(Session session) : base(session)
        {
        }
        
        /// <summary>
        /// Dokument is set before the values are copied, so the line belongs to its receipt from
        /// the first change; Id is left for the database to assign.
        /// </summary>
        public ParagonOdpady_Pozycja(Session session, ParagonOdpady_Pozycja_ViewModel model, ParagonOdpady dokument) : base(session)
        {
            Dokument = dokument;
            SetData(model);
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Overwrites each shared value except Id with the model's, going through the property
        /// setters so that XPO records every change for the next save; IloscTowaru_Format and
        /// BezMagazynu keep their current values.
        /// </summary>
        public void SetData(ParagonOdpady_Pozycja_ViewModel model)
        {
            Nowa = model.Nowa;
            NazwaTowaru = model.NazwaTowaru;
            KodOdpadu = model.KodOdpadu;
            RodzajOdpadu = model.RodzajOdpadu;
            Jednostka = model.Jednostka;
            CenaNetto = model.CenaNetto;
            CenaBrutto = model.CenaBrutto;
            KodCN = model.KodCN;
            WartoscOpalowa = model.WartoscOpalowa;
            Zwolnienie = model.Zwolnienie;
            IdStawkiVAT = model.IdStawkiVAT;
            StawkaVAT = model.StawkaVAT;
            NazwaStawkiVAT = model.NazwaStawkiVAT;
            IloscTowaru = model.IloscTowaru;
            WartoscNetto = model.WartoscNetto;
            WartoscVAT = model.WartoscVAT;
            WartoscBrutto = model.WartoscBrutto;
            KosztMagazynowy = model.KosztMagazynowy;
        }

        /// <summary>
        /// With no session argument, XPO binds the object to its default session.
        /// </summary>
        public ParagonOdpady_Pozycja()
        {
        }
    }
}
