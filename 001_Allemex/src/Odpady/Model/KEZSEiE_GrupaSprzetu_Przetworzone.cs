/*
 * Persistent XPO record tied to a KEZSEiE_GrupaSprzetu through Grupa, storing a KodOdpadu value,
 * DataWpisu, DataPrzetworzenia, a mass in Mg, installation and process text, and boolean options
 * with their descriptions. Setters go through SetPropertyValue, so the owning Session tracks every
 * change until commit. The class does no validation and computes nothing, so callers must keep the
 * flags, descriptions and dates consistent.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Model
{
    [OptimisticLocking(true)]
    
    
    public class KEZSEiE_GrupaSprzetu_Przetworzone : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
    {
int fId;
[Key(true)]
public int Id
{
    get { return fId; }
    set { SetPropertyValue<int>("Id", ref fId, value); }
}
string fUUID;
[DisplayName(@"UUID")]
[Size(40)]
public string UUID
{
    get { return fUUID; }
    set { SetPropertyValue<string>("UUID", ref fUUID, value); }
}
KEZSEiE_GrupaSprzetu fGrupa;
/// <summary>
/// The association name puts this class first, and the collection on KEZSEiE_GrupaSprzetu must use
/// the identical string for XPO to pair the two sides.
/// </summary>
[DisplayName(@"Grupa")]
[Association(@"KEZSEiE_GrupaSprzetu_Przetworzone-KEZSEiE_GrupaSprzetu")]
public KEZSEiE_GrupaSprzetu Grupa
{
    get { return fGrupa; }
    set { SetPropertyValue<KEZSEiE_GrupaSprzetu>("Grupa", ref fGrupa, value); }
}
xKodOdpadu fKodOdpadu;
[DisplayName(@"KodOdpadu")]
public xKodOdpadu KodOdpadu
{
    get { return fKodOdpadu; }
    set { SetPropertyValue<xKodOdpadu>("KodOdpadu", ref fKodOdpadu, value); }
}
/// <summary>
/// This date is non-nullable and is not compared with DataPrzetworzenia, so either may be earlier,
/// and an unset one reads DateTime.MinValue.
/// </summary>
DateTime fDataWpisu;
[DisplayName(@"Data wpisu")]
public DateTime DataWpisu
{
    get { return fDataWpisu; }
    set { SetPropertyValue<DateTime>("DataWpisu", ref fDataWpisu, value); }
}
DateTime fDataPrzetworzenia;
[DisplayName(@"Data przetworzenia")]
public DateTime DataPrzetworzenia
{
    get { return fDataPrzetworzenia; }
    set { SetPropertyValue<DateTime>("DataPrzetworzenia", ref fDataPrzetworzenia, value); }
}
/// <summary>
/// This flag and KodOdpadu_Ex_Opis are stored independently, and the ZamianaNaBezpieczny pair
/// likewise; neither description is cleared when its flag goes false.
/// </summary>
bool fKodOdpadu_Ex;
[DisplayName(@"KodOdpadu_Ex")]
public bool KodOdpadu_Ex
{
    get { return fKodOdpadu_Ex; }
    set { SetPropertyValue<bool>("KodOdpadu_Ex", ref fKodOdpadu_Ex, value); }
}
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
string fInstalacja_Nazwa;
/// <summary>
/// The column allows at most 512 characters, which matches NazwaInstalacji on the processing
/// record.
/// </summary>
[DisplayName(@"Instalacja_Nazwa")]
[Size(512)]
public string Instalacja_Nazwa
{
    get { return fInstalacja_Nazwa; }
    set { SetPropertyValue<string>("Instalacja_Nazwa", ref fInstalacja_Nazwa, value); }
}
/// <summary>
/// The display label gives the unit as Mg, and there is no range check, so 0 is both the default
/// and a storable value.
/// </summary>
decimal fMasaOdpadow;
[DisplayName(@"Masa odpadów [Mg]")]
public decimal MasaOdpadow
{
    get { return fMasaOdpadow; }
    set { SetPropertyValue<decimal>("MasaOdpadow", ref fMasaOdpadow, value); }
}
string fInformacjeDodatkowe;
/// <summary>
/// Limited to 512 characters here, whereas the same-named field on KEZSEiE_GrupaSprzetu_Przekazane
/// is unlimited, so copying text between them can exceed this column.
/// </summary>
[DisplayName(@"Informacje dodatkowe")]
[Size(512)]
public string InformacjeDodatkowe
{
    get { return fInformacjeDodatkowe; }
    set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
}
string fNazwaUzytkownika;
[DisplayName(@"NazwaUzytkownika")]
[Size(255)]
public string NazwaUzytkownika
{
    get { return fNazwaUzytkownika; }
    set { SetPropertyValue<string>("NazwaUzytkownika", ref fNazwaUzytkownika, value); }
}
string fProces;
/// <summary>
/// The column holds only 10 characters, so longer process values do not fit.
/// </summary>
[DisplayName(@"Proces")]
[Size(10)]
public string Proces
{
    get { return fProces; }
    set { SetPropertyValue<string>("Proces", ref fProces, value); }
}
bool fRecykling;
/// <summary>
/// A plain flag with no link to Proces or KodOdpadu; it defaults to false.
/// </summary>
[DisplayName(@"Recykling")]
public bool Recykling
{
    get { return fRecykling; }
    set { SetPropertyValue<bool>("Recykling", ref fRecykling, value); }
}

        public KEZSEiE_GrupaSprzetu_Przetworzone(Session session) : base(session) { }
        
        public KEZSEiE_GrupaSprzetu_Przetworzone() { }
        
        /// <summary>
        /// It sets no defaults, so a new object has false flags, a zero mass and DateTime.MinValue
        /// dates until assigned.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        
    }
    
}
