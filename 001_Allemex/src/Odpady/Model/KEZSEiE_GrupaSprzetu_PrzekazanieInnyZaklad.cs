using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Model
{
    [OptimisticLocking(true)]
    
    
    public class KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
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
KEZSEiE_GrupaSprzetu fGrupaSprzetu;
[DisplayName(@"Grupa sprzętu")]
[Association(@"KEZSEiE_GrupaSprzetu-KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad")]
public KEZSEiE_GrupaSprzetu GrupaSprzetu
{
    get { return fGrupaSprzetu; }
    set { SetPropertyValue<KEZSEiE_GrupaSprzetu>("GrupaSprzetu", ref fGrupaSprzetu, value); }
}
DateTime fDataPrzekazania;
[DisplayName(@"Data przekazania")]
public DateTime DataPrzekazania
{
    get { return fDataPrzekazania; }
    set { SetPropertyValue<DateTime>("DataPrzekazania", ref fDataPrzekazania, value); }
}
/// <summary>
/// The display name gives no unit and there is no range check, so a new object holds 0.
/// </summary>
decimal fPrzekazanaMasa;
[DisplayName(@"PrzekazanaMasa")]
public decimal PrzekazanaMasa
{
    get { return fPrzekazanaMasa; }
    set { SetPropertyValue<decimal>("PrzekazanaMasa", ref fPrzekazanaMasa, value); }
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
[DisplayName(@"Nazwa użytkownika")]
[Size(255)]
public string NazwaUzytkownika
{
    get { return fNazwaUzytkownika; }
    set { SetPropertyValue<string>("NazwaUzytkownika", ref fNazwaUzytkownika, value); }
}

        public KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad(Session session) : base(session) { }
        
        public KEZSEiE_GrupaSprzetu_PrzekazanieInnyZaklad() { }
        
        /// <summary>
        /// It adds no defaults, so DataPrzekazania starts at DateTime.MinValue until a caller
        /// assigns it.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        
    }
    
}
