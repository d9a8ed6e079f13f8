/*
 * Defines the XPO records of a waste warehouse: intake documents, their lines, and issue lines
 * taken from those intake lines, with an enum for how an issue settles with the equipment
 * warehouse. A document owns its lines through a named two-sided association. An issue line keeps
 * a reference to the intake line it came from and copies that line's code and mass in Uzupelnij.
 * Every property setter goes through SetPropertyValue, so the owning session sees each change and
 * saves it.
 */
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// How an issue line settles with the equipment warehouse.
    /// </summary>
    public enum RozrachunekZMagazynemSprzetu
    {
        /// <summary>
        /// Dodaj has the value 0, so an issue line reports Dodaj until Rozrachunek is set.
        /// </summary>
        Dodaj,
        Odejmij
    }

    /// <summary>
    /// A waste-warehouse intake document: its number, its supplier and its lines.
    /// </summary>
    [Persistent("magazyn_odpadow_przychod")]
    public class xMagazynOdpadow_Dokument_Przychod : XPLiteObject
    {
        int fId;
        string fNumer;
        xKontrahent fKodDostawcy;

        public xMagazynOdpadow_Dokument_Przychod() : base() { }
        public xMagazynOdpadow_Dokument_Przychod(Session session) : base(session) { }

        [Key(true)]
        public int Id { get { return this.fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        public string Numer { get { return this.fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        public xKontrahent KodDostawcy { get { return this.fKodDostawcy; } set { SetPropertyValue(nameof(KodDostawcy), ref fKodDostawcy, value); } }

        /// <summary>
        /// XPO pairs the two ends of the association by this exact string, which must match the one
        /// on the line's Dokument. With the pairing, adding a line here sets its Dokument, and
        /// setting Dokument puts the line into this collection.
        /// </summary>
        [Association("MagazynOdpadowPrzychod-Pozycje")]
        public XPCollection<xMagazynOdpadow_Dokument_Przychod_Pozycje> Pozycje { get { return GetCollection<xMagazynOdpadow_Dokument_Przychod_Pozycje>(nameof(Pozycje)); } }
    }

    /// <summary>
    /// A line of an intake document: the waste code and the mass taken in.
    /// </summary>
    [Persistent("magazyn_odpadow_przychod_pozycje")]
    public class xMagazynOdpadow_Dokument_Przychod_Pozycje : XPLiteObject
    {
        int fId;
        xMagazynOdpadow_Dokument_Przychod fDokument;
        /// <summary>
        /// The code is a plain string and is not checked against any code catalogue here.
        /// </summary>
        string fKodOdpadu;
        decimal fMasa;

        public xMagazynOdpadow_Dokument_Przychod_Pozycje() : base() { }
        public xMagazynOdpadow_Dokument_Przychod_Pozycje(Session session) : base(session) { }

        [Key(true)]
        public int Id { get { return this.fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        [Association("MagazynOdpadowPrzychod-Pozycje")]
        public xMagazynOdpadow_Dokument_Przychod Dokument { get { return this.fDokument; } set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }
        public string KodOdpadu { get { return this.fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        public decimal Masa { get { return this.fMasa; } set { SetPropertyValue(nameof(Masa), ref fMasa, value); } }
    }

    /// <summary>
    /// An issue line of the waste warehouse, filled from an intake line.
    /// </summary>
    [Persistent("magazyn_odpadow_pozycje_wydanie")]
    public class xMagazynOdpadow_Pozycje_Wydanie : XPLiteObject
    {
        int fId;
        /// <summary>
        /// This reference has no Association, so an intake line keeps no list of its issue lines.
        /// Several issue lines may point to the same intake line, and nothing here limits their
        /// total mass.
        /// </summary>
        xMagazynOdpadow_Dokument_Przychod_Pozycje fPozycjaPrzychodu;
        string fKodOdpadu;
        decimal fMasa;
        RozrachunekZMagazynemSprzetu fRozrachunek;

        public xMagazynOdpadow_Pozycje_Wydanie() : base() { }
        public xMagazynOdpadow_Pozycje_Wydanie(Session session) : base(session) { }

        [Key(true)]
        public int Id { get { return this.fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        public xMagazynOdpadow_Dokument_Przychod_Pozycje PozycjaPrzychodu { get { return this.fPozycjaPrzychodu; } set { SetPropertyValue(nameof(PozycjaPrzychodu), ref fPozycjaPrzychodu, value); } }
        public string KodOdpadu { get { return this.fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        public decimal Masa { get { return this.fMasa; } set { SetPropertyValue(nameof(Masa), ref fMasa, value); } }
        public RozrachunekZMagazynemSprzetu Rozrachunek { get { return this.fRozrachunek; } set { SetPropertyValue(nameof(Rozrachunek), ref fRozrachunek, value); } }

        /// <summary>
        /// Copies the intake line's waste code and mass and records how the issue settles with the
        /// equipment warehouse.
        /// </summary>
        public void Uzupelnij(xMagazynOdpadow_Dokument_Przychod_Pozycje Pozycja, RozrachunekZMagazynemSprzetu Rozrachunek)
        {
            // Pozycja must not be null. With null, this reference is cleared and the next line
            // throws NullReferenceException.
            this.PozycjaPrzychodu = Pozycja;
            this.KodOdpadu = Pozycja.KodOdpadu;
            // The values are copied once, at call time. For example, if the intake line is 120.5
            // when this is called and later changes to 100, the issue line keeps 120.5 until
            // Uzupelnij runs again.
            this.Masa = Pozycja.Masa;
            // The parameter has the same name as the property. Without the this qualifier, the
            // parameter would be assigned to itself and the property would stay unchanged.
            this.Rozrachunek = Rozrachunek;
        }
    }
}
