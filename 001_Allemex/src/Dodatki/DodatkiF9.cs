/*
 * Declares two XPO classes marked non-persistent, so XPO maps neither to a database table and they
 * only carry values that calling code sets. Both keep their data in private fields behind plain
 * get/set properties, with no logic, validation or change notification. Neither constructor does
 * any work, so a new instance starts with null strings and zero decimals. The second class has the
 * same three string fields as the first, plus five decimals.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using IDataReader = System.Data.IDataReader;

#nullable disable
namespace Allemex.Dodatki;

/// <summary>
/// NonPersistent keeps XPO from creating or querying a table for this type, so instances exist only
/// in memory.
/// </summary>
[NonPersistent]
public class AktualnyStanMagazynu : XPBaseObject
{
  private string nazwaTowaru;
  private string kodOdpadu;
  private string jednostka;
  private Decimal masa;
  private Decimal wartosc;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public AktualnyStanMagazynu()
  {
  }

  /// <summary>
  /// The session argument is neither passed on nor stored, so this behaves the same as the
  /// parameterless constructor.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public AktualnyStanMagazynu(Session session)
  {
  }

  public string NazwaTowaru
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.nazwaTowaru;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.nazwaTowaru = value;
  }

  public string KodOdpadu
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.kodOdpadu;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.kodOdpadu = value;
  }

  public string Jednostka
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.jednostka;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.jednostka = value;
  }

  /// <summary>
  /// Masa and Wartosc are independent decimals, and nothing here derives one from the other.
  /// </summary>
  public Decimal Masa
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.masa;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.masa = value;
  }

  public Decimal Wartosc
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.wartosc;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.wartosc = value;
  }
}

/// <summary>
/// This class is also non-persistent, and as above its constructors and properties only hold
/// values.
/// </summary>
[NonPersistent]
public class AktualnyStanMagazynuCeny : XPBaseObject
{
  private Decimal cenaNetto;
  private string nazwaTowaru;
  private string kodOdpadu;
  private string jednostka;
  private Decimal biezacyStan;
  private Decimal wartosc;
  private Decimal przyjeto;
  private Decimal wydano;

  [MethodImpl(MethodImplOptions.NoInlining)]
  public AktualnyStanMagazynuCeny()
  {
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public AktualnyStanMagazynuCeny(Session session)
  {
  }

  /// <summary>
  /// CenaNetto is stored exactly as given, and nothing here computes Wartosc from CenaNetto and
  /// BiezacyStan, so each holds whatever the caller last set.
  /// </summary>
  public Decimal CenaNetto
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.cenaNetto;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.cenaNetto = value;
  }

  public string NazwaTowaru
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.nazwaTowaru;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.nazwaTowaru = value;
  }

  public string KodOdpadu
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.kodOdpadu;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.kodOdpadu = value;
  }

  public string Jednostka
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.jednostka;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.jednostka = value;
  }

  public Decimal BiezacyStan
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.biezacyStan;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.biezacyStan = value;
  }

  public Decimal Wartosc
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.wartosc;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.wartosc = value;
  }

  /// <summary>
  /// Przyjeto and Wydano are separate stored amounts, and changing them does not update
  /// BiezacyStan.
  /// </summary>
  public Decimal Przyjeto
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.przyjeto;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.przyjeto = value;
  }

  public Decimal Wydano
  {
    [MethodImpl(MethodImplOptions.NoInlining)] get => this.wydano;
    [MethodImpl(MethodImplOptions.NoInlining)] set => this.wydano = value;
  }
}
