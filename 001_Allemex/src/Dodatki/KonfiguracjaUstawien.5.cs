using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Static properties are not mapped by XPO, so these settings never become columns of the
        /// KonfiguracjaUstawien table. NonPersistent and Delayed repeat that for XPO's metadata
        /// scan. NoInlining keeps every accessor a real call, so callers always go through these
        /// bodies. As shown, the getter returns null and the setter discards its value, so a value
        /// written here is not read back.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_FolderInstalacyjny { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_SERWERSQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_BAZA { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_UZYTKOWNIK_SQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_HASLO_SQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_PZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_WZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }


        /// <summary>
        /// This getter always returns true whatever was assigned, so callers that test the flag
        /// always take the "print the stamp" branch.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Drukowanie_Koperty_DrukujPieczatke { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The InsertGT_ group holds the connection and identity values used together for the
        /// accounting export. Each returns null here, so callers must handle a missing value rather
        /// than an empty string.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_IdentyfikatorKsiegowy { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string InsertGT_NazwaPodmiotu { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string InsertGT_AdresSerwera { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string InsertGT_Uzytkownik { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string InsertGT_Haslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string InsertGT_BazaDanych { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The SQL Server connection settings are read as a set. A null from any of them yields an
        /// incomplete connection description, so callers should check all four before connecting.
        /// </summary>
        [NonPersistent, Delayed]
        public static string MSSQL_AdresSerwera { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string MSSQL_Uzytkownik { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string MSSQL_Haslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string MSSQL_BazaDanych { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string InsertGT_Operator { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string InsertGT_OperatorHaslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string IFS_IdDostawcy { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string IFS_Branzysta { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string IFS_Koordynator { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string IFS_IdLokalizacji { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string IFS_GrupaTowaru_PrzeliczajIlosci { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }



        /// <summary>
        /// This flag and PMM_Odpady_TenSamKod below both read as true no matter what is assigned.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PMM_Sprzet_TenSamMagazyn { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Unlike its neighbours, this property carries no NonPersistent or Delayed attribute.
        /// Being static, it is still skipped by XPO's persistent-member mapping, so behaviour
        /// matches the others.
        /// </summary>
        public static bool PMM_Odpady_TenSamKod { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Print count. This always reads as 0, so a loop printing this many copies prints none
        /// unless the caller enforces a minimum of one.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PMMOdpady_IloscWydrukow { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PMMOdpady_DrukujKomentarz { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The PostgreSQL connection settings follow the same rule as the SQL Server ones: all four
        /// read as null, and the setters keep nothing.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PostgreSQL_AdresSerwera { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string PostgreSQL_Uzytkownik { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string PostgreSQL_BazaDanych { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static string PostgreSQL_Haslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZ_Odpady_ZaokraglajZanieczyszczenia { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZ_Odpady_TransportujeOdbierajacy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZ_Odpady_NieDrukujKoduOdpadu { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZ_Odpady_DrukujOpisPozycji { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZ_Odpady_DrukujLogo { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_Samofakturowanie_PrzenosOpisy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZ_Odpady_DrukujDaneKierowcy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The invoice description text reads as null, not an empty string. Concatenating it in C#
        /// yields the other operand unchanged, but calling a method on it throws.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PZ_Odpady_Faktura_Opis { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Payment form, price formatting and print type are integer codes whose meaning is defined
        /// by their callers. All three always read as 0, so callers see the first or default
        /// choice.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PZOdpady_FormaPlatnosci { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static int PZOdpady_FormatowanieCen { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static int PZOdpady_TypWydruku { [MethodImpl(MethodImplOptions.NoInlining)] get { return 0; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The flags from here to the end of the class always read as true. Every optional
        /// waste-receipt behaviour they guard (KPO entries, cash updates, price and date unlocking,
        /// grouping, automatic blocking) is therefore taken regardless of assignment.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_KPO_Dodawaj { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_Kasa_AktualizujWartosc { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_KPO_DataDostawy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_Wydane_NieBlokujCen { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_Transport_NieBlokujCen { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_Wydane_NieBlokujDaty { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_DrukujKodKontrahenta { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_DrukujKodTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_DrukujPozycjeAlfabetycznie { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// PZOdpady_BezKasy and PZOdpady_Kasa_AktualizujWartosc both read as true at once. Code
        /// that consults both must settle which one wins, because neither can be switched off here.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_BezKasy { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_Kasa_PytajKW { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// PZOdpady_BezMagazynu also reads as true, alongside the flags that assume a warehouse
        /// document, such as PZOdpady_Transport_DataWZ.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_BezMagazynu { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_Transport_DataWZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_FVAT_Grupuj { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_BlokujAutomatycznie { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool PZOdpady_KosztTransportu_ZwiekszaCene { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The invoice flags share the same rule: each always reads as true. This includes split
        /// payment and the reverse-charge variant that omits VAT.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_Blokuj_DataWystawienia { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool FVAT_PodzielonaPlatnosc { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [NonPersistent, Delayed]
        public static bool FVAT_OdwrotneObciazenie_BezVAT { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
