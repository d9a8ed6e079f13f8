/*
 * Persistent XPO record tied to a KEZSEiE_GrupaSprzetu through GrupaSprzetu, storing DataWpisu,
 * DataPrzetworzenia, a mass in Mg, NazwaUzytkownika and NazwaInstalacji. Setters report changes to
 * the owning Session, and the record is saved only when that session commits.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady.Model
{
    [OptimisticLocking(true)]
    
    
    public class KEZSEiE_GrupaSprzetu_PrzetwarzanieSprzetu : XPLiteObject, Allemex.Dodatki.Model.IdsObiekt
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
/// <summary>
/// XPO links this reference to the collection on KEZSEiE_GrupaSprzetu that has this exact
/// association name.
/// </summary>
[DisplayName(@"Grupa sprzętu")]
[Association(@"KEZSEiE_GrupaSprzetu-KEZSEiE_GrupaSprzetu_PrzetwarzanieSprzetu")]
public KEZSEiE_GrupaSprzetu GrupaSprzetu
{
    get { return fGrupaSprzetu; }
    set { SetPropertyValue<KEZSEiE_GrupaSprzetu>("GrupaSprzetu", ref fGrupaSprzetu, value); }
}
/// <summary>
/// Both dates are non-nullable and independent, so nothing checks their order, and an unset one is
/// stored as DateTime.MinValue.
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
/// The display label gives the unit as Mg, with no range check on the stored value.
/// </summary>
decimal fMasaPrzetworzona;
[DisplayName(@"Masa przetworzona [Mg]")]
public decimal MasaPrzetworzona
{
    get { return fMasaPrzetworzona; }
    set { SetPropertyValue<decimal>("MasaPrzetworzona", ref fMasaPrzetworzona, value); }
}
string fNazwaUzytkownika;
[DisplayName(@"Nazwa użytkownika")]
[Size(255)]
public string NazwaUzytkownika
{
    get { return fNazwaUzytkownika; }
    set { SetPropertyValue<string>("NazwaUzytkownika", ref fNazwaUzytkownika, value); }
}
string fNazwaInstalacji;
/// <summary>
/// The column allows up to 512 characters, twice the 255 used for NazwaUzytkownika.
/// </summary>
[DisplayName(@"NazwaInstalacji")]
[Size(512)]
public string NazwaInstalacji
{
    get { return fNazwaInstalacji; }
    set { SetPropertyValue<string>("NazwaInstalacji", ref fNazwaInstalacji, value); }
}

        public KEZSEiE_GrupaSprzetu_PrzetwarzanieSprzetu(Session session) : base(session) { }
        
        public KEZSEiE_GrupaSprzetu_PrzetwarzanieSprzetu() { }
        
        /// <summary>
        /// It sets no defaults, so the mass starts at 0 and the dates start at DateTime.MinValue
        /// for a new object.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
        
    }
    
}
