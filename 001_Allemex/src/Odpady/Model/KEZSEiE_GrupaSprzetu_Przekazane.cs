/*
 * Persistent XPO record tied to one KEZSEiE_GrupaSprzetu through Grupa, holding dates, a KodOdpadu
 * value, flag-and-description pairs, a mass in Mg, text fields and several boolean options. Each
 * setter goes through SetPropertyValue, so the owning Session tracks the change, and nothing
 * reaches the database until that session commits. No property validates or derives another, so
 * callers must keep flags, descriptions and dates consistent.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Enables XPO optimistic locking for this class, so a commit that conflicts with a change
    /// saved by another session raises an exception instead of overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    
    
    public class KEZSEiE_GrupaSprzetu_Przekazane : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
int fId;
[Key(true)]
public int Id
{
    get { return fId; }
    set { SetPropertyValue<int>("Id", ref fId, value); }
}
string fUUID;
/// <summary>
/// The column holds at most 40 characters, and nothing here fills it, so a new object has null
/// until a caller sets it.
/// </summary>
[DisplayName(@"UUID")]
[Size(40)]
public string UUID
{
    get { return fUUID; }
    set { SetPropertyValue<string>("UUID", ref fUUID, value); }
}
KEZSEiE_GrupaSprzetu fGrupa;
/// <summary>
/// XPO pairs this reference with the collection on KEZSEiE_GrupaSprzetu that carries exactly the
/// same association name, so changing the string on only one side breaks the relation.
/// </summary>
[DisplayName(@"Grupa")]
[Association(@"KEZSEiE_GrupaSprzetu_Przekazane-KEZSEiE_GrupaSprzetu")]
public KEZSEiE_GrupaSprzetu Grupa
{
    get { return fGrupa; }
    set { SetPropertyValue<KEZSEiE_GrupaSprzetu>("Grupa", ref fGrupa, value); }
}
/// <summary>
/// A non-nullable DateTime, so an entry never assigned is stored as DateTime.MinValue; the same
/// holds for the other dates below.
/// </summary>
DateTime fDataWpisu;
[DisplayName(@"Data wpisu")]
public DateTime DataWpisu
{
    get { return fDataWpisu; }
    set { SetPropertyValue<DateTime>("DataWpisu", ref fDataWpisu, value); }
}
DateTime fDataPrzekazania;
[DisplayName(@"Data przekazania")]
public DateTime DataPrzekazania
{
    get { return fDataPrzekazania; }
    set { SetPropertyValue<DateTime>("DataPrzekazania", ref fDataPrzekazania, value); }
}
xKodOdpadu fKodOdpadu;
[DisplayName(@"KodOdpadu")]
public xKodOdpadu KodOdpadu
{
    get { return fKodOdpadu; }
    set { SetPropertyValue<xKodOdpadu>("KodOdpadu", ref fKodOdpadu, value); }
}
/// <summary>
/// This flag and KodOdpadu_Ex_Opis are separate columns, and setting one neither clears nor
/// requires the other; the ZamianaNaBezpieczny pair works the same way.
/// </summary>
bool fKodOdpadu_Ex;
[DisplayName(@"KodOdpadu_Ex")]
public bool KodOdpadu_Ex
{
    get { return fKodOdpadu_Ex; }
    set { SetPropertyValue<bool>("KodOdpadu_Ex", ref fKodOdpadu_Ex, value); }
}
/// <summary>
/// It has no Size attribute, so the column gets XPO's default string length, not the 255 used for
/// NumerKarty.
/// </summary>
string fKodOdpadu_Ex_Opis;
[DisplayName(@"KodOdpadu_Ex_Opis")]
public string KodOdpadu_Ex_Opis
{
    get { return fKodOdpadu_Ex_Opis; }
    set { SetPropertyValue<string>("KodOdpadu_Ex_Opis", ref fKodOdpadu_Ex_Opis, value); }
}
bool fZamianaNaBezpieczny;
[DisplayName(@"ZamianaNaBezpieczny")]
public bool ZamianaNaBezpieczny
{
    get { return fZamianaNaBezpieczny; }
    set { SetPropertyValue<bool>("ZamianaNaBezpieczny", ref fZamianaNaBezpieczny, value); }
}
string fZamianaNaBezpieczny_Opis;
[DisplayName(@"ZamianaNaBezpieczny_Opis")]
public string ZamianaNaBezpieczny_Opis
{
    get { return fZamianaNaBezpieczny_Opis; }
    set { SetPropertyValue<string>("ZamianaNaBezpieczny_Opis", ref fZamianaNaBezpieczny_Opis, value); }
}
/// <summary>
/// The display label gives the unit as Mg, but there is no range check, so zero or negative amounts
/// are stored as given.
/// </summary>
decimal fMasaOdpadow;
[DisplayName(@"Masa odpadów [Mg]")]
public decimal MasaOdpadow
{
    get { return fMasaOdpadow; }
    set { SetPropertyValue<decimal>("MasaOdpadow", ref fMasaOdpadow, value); }
}
string fNumerKarty;
[DisplayName(@"NumerKarty")]
[Size(255)]
public string NumerKarty
{
    get { return fNumerKarty; }
    set { SetPropertyValue<string>("NumerKarty", ref fNumerKarty, value); }
}
string fNazwaUzytkownika;
[DisplayName(@"NazwaUzytkownika")]
[Size(255)]
public string NazwaUzytkownika
{
    get { return fNazwaUzytkownika; }
    set { SetPropertyValue<string>("NazwaUzytkownika", ref fNazwaUzytkownika, value); }
}
DateTime fDataRozpoczeciaTransportu;
[DisplayName(@"Data rozpoczęcia transportu")]
public DateTime DataRozpoczeciaTransportu
{
    get { return fDataRozpoczeciaTransportu; }
    set { SetPropertyValue<DateTime>("DataRozpoczeciaTransportu", ref fDataRozpoczeciaTransportu, value); }
}
bool fEksportPozaRP;
[DisplayName(@"Eksport poza RP")]
public bool EksportPozaRP
{
    get { return fEksportPozaRP; }
    set { SetPropertyValue<bool>("EksportPozaRP", ref fEksportPozaRP, value); }
}
bool fPrzekazanieZUzyciemKPO;
[DisplayName(@"Przekazanie z użyciem KPO")]
public bool PrzekazanieZUzyciemKPO
{
    get { return fPrzekazanieZUzyciemKPO; }
    set { SetPropertyValue<bool>("PrzekazanieZUzyciemKPO", ref fPrzekazanieZUzyciemKPO, value); }
}
bool fPrzekazanieZUzyciemKPOK;
[DisplayName(@"Przekazanie z użyciem KPOK")]
public bool PrzekazanieZUzyciemKPOK
{
    get { return fPrzekazanieZUzyciemKPOK; }
    set { SetPropertyValue<bool>("PrzekazanieZUzyciemKPOK", ref fPrzekazanieZUzyciemKPOK, value); }
}
bool fPrzekazanieDoZwolnionego;
[DisplayName(@"PrzekazanieDoZwolnionego")]
public bool PrzekazanieDoZwolnionego
{
    get { return fPrzekazanieDoZwolnionego; }
    set { SetPropertyValue<bool>("PrzekazanieDoZwolnionego", ref fPrzekazanieDoZwolnionego, value); }
}
string fInformacjeDodatkowe;
[DisplayName(@"InformacjeDodatkowe")]
[Size(-1)]
public string InformacjeDodatkowe
{
    get { return fInformacjeDodatkowe; }
    set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
}

        /// <summary>
        /// Standard constructor that binds the object to the given Session, which loads, tracks and
        /// commits it.
        /// </summary>
        public KEZSEiE_GrupaSprzetu_Przekazane(Session session) : base(session) { }
        
        /// <summary>
        /// Without a session argument, XPO uses its default session, so the object is not part of
        /// the caller's unit of work.
        /// </summary>
        public KEZSEiE_GrupaSprzetu_Przekazane() { }
        
        /// <summary>
        /// XPO calls this only for newly created objects, not on load; it sets no defaults, so
        /// every field starts at its type default.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        
    }
    
}
