/*
 * Exposes a flat set of static settings for the OPTIMA, InsertGT_, MSSQL_, IFS_, PMM, PostgreSQL_,
 * PZ waste-receipt and FVAT groups, with no logic of their own. Each getter calls
 * _YesWare.GetValue<T> with a key literal spelled exactly like the property name and a fallback:
 * null for strings, 0 for ints, true for bools. Each setter calls _YesWare.SetValue with the same
 * literal and the assigned value. No fields are kept in this class, so every read and write goes
 * through _YesWare, and nothing must be called first. Any property may be read before it is ever
 * assigned.
 */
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
        /// bodies. Each value is held for the process by _YesWare (as in KonfiguracjaUstawien.Faktury_Przetwarzanie.cs): a value written
        /// here is read back, and until then the getter gives its default.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_FolderInstalacyjny { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_FolderInstalacyjny", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_FolderInstalacyjny", value); } }

        /// <summary>
        /// The two VAT register keys here and below differ only in ZAKUP versus SPRZEDAZ. A slip
        /// that swaps them in either accessor would make one register read or write the other's
        /// value, and nothing in the property would notice.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY", value); } }

        /// <summary>
        /// The key literal is written twice, once in the getter and once in the setter. If the two
        /// strings ever differ, an assignment goes under one key while reads ask for another, so
        /// edit both together.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY", value); } }

        /// <summary>
        /// OPTIMA_SERWERSQL, OPTIMA_BAZA, OPTIMA_UZYTKOWNIK_SQL and OPTIMA_HASLO_SQL make up this
        /// group's connection details. Each getter passes null as its fallback, so none of them
        /// supplies a local server, a default database or an empty login by itself.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_SERWERSQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_SERWERSQL", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_SERWERSQL", value); } }

        /// <summary>
        /// The database name is its own key, separate from the server name. Code that builds a
        /// connection from this group makes one GetValue call per property read, so the four values
        /// are fetched independently.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_BAZA { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_BAZA", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_BAZA", value); } }

        /// <summary>
        /// The SQL user for the OPTIMA connection follows the same pattern: GetValue&lt;string&gt;
        /// with a null fallback, and SetValue with whatever string is assigned, null included.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_UZYTKOWNIK_SQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_UZYTKOWNIK_SQL", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_UZYTKOWNIK_SQL", value); } }

        /// <summary>
        /// The password is handled exactly like the other strings in this class. Nothing here
        /// transforms it; the getter and setter pass the value between the caller and _YesWare
        /// unchanged.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_HASLO_SQL { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_HASLO_SQL", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_HASLO_SQL", value); } }

        /// <summary>
        /// The PZ series and the WZ series below are independent keys. Assigning one leaves the
        /// other's key untouched, and each falls back to null on its own.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_PZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_SERIA_PZ", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_SERIA_PZ", value); } }

        /// <summary>
        /// With a null fallback, any code that uses this series as text must check for null before
        /// calling string methods on it. Concatenation alone would not throw.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_WZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("OPTIMA_SERIA_WZ", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("OPTIMA_SERIA_WZ", value); } }


        /// <summary>
        /// True until set otherwise: callers that test the flag then take the "print the stamp"
        /// branch.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Drukowanie_Koperty_DrukujPieczatke { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("Drukowanie_Koperty_DrukujPieczatke", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("Drukowanie_Koperty_DrukujPieczatke", value); } }

        /// <summary>
        /// The InsertGT_ group holds the connection and identity values used together for the
        /// accounting export. Each is null until set, so callers must handle a missing value rather
        /// than an empty string.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_IdentyfikatorKsiegowy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_IdentyfikatorKsiegowy", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_IdentyfikatorKsiegowy", value); } }

        /// <summary>
        /// Like InsertGT_IdentyfikatorKsiegowy, this name has its own key and a null fallback. The
        /// group shares only its prefix; no code here ties the members together or checks them as a
        /// set.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_NazwaPodmiotu { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_NazwaPodmiotu", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_NazwaPodmiotu", value); } }

        /// <summary>
        /// The server address for the InsertGT_ connection is a separate key from the MSSQL_ and
        /// PostgreSQL_ server addresses further down. Setting one group never changes another
        /// through these accessors.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_AdresSerwera { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_AdresSerwera", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_AdresSerwera", value); } }

        /// <summary>
        /// The user name for the InsertGT_ connection. It is a distinct key from InsertGT_Operator
        /// further down, so the two can hold different values.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_Uzytkownik { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_Uzytkownik", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_Uzytkownik", value); } }

        /// <summary>
        /// The password paired with InsertGT_Uzytkownik. Its partner for the operator,
        /// InsertGT_OperatorHaslo, is declared further down with its own key.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_Haslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_Haslo", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_Haslo", value); } }

        /// <summary>
        /// The database name completes the InsertGT_ connection details. A caller that needs all of
        /// the server address, user, password and database has to read four properties, and each
        /// may be null.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_BazaDanych { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_BazaDanych", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_BazaDanych", value); } }

        /// <summary>
        /// The SQL Server connection settings are read as a set. A null from any of them yields an
        /// incomplete connection description, so callers should check all four before connecting.
        /// </summary>
        [NonPersistent, Delayed]
        public static string MSSQL_AdresSerwera { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("MSSQL_AdresSerwera", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("MSSQL_AdresSerwera", value); } }

        /// <summary>
        /// The user has its own key under the MSSQL_ prefix and falls back to null like the server
        /// address above.
        /// </summary>
        [NonPersistent, Delayed]
        public static string MSSQL_Uzytkownik { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("MSSQL_Uzytkownik", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("MSSQL_Uzytkownik", value); } }

        /// <summary>
        /// The password is passed to SetValue exactly as assigned. An empty string and null reach
        /// _YesWare as two different values.
        /// </summary>
        [NonPersistent, Delayed]
        public static string MSSQL_Haslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("MSSQL_Haslo", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("MSSQL_Haslo", value); } }

        /// <summary>
        /// The database name is the fourth MSSQL_ value and is read like the other three, one
        /// GetValue call per access.
        /// </summary>
        [NonPersistent, Delayed]
        public static string MSSQL_BazaDanych { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("MSSQL_BazaDanych", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("MSSQL_BazaDanych", value); } }

        /// <summary>
        /// This property belongs to the InsertGT_ prefix even though it is declared after the
        /// MSSQL_ block. Searching by prefix finds it; reading the file top-down can miss it.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_Operator { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_Operator", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_Operator", value); } }

        /// <summary>
        /// The operator's password pairs with InsertGT_Operator in the same way InsertGT_Haslo
        /// pairs with InsertGT_Uzytkownik. It has its own key and a null fallback.
        /// </summary>
        [NonPersistent, Delayed]
        public static string InsertGT_OperatorHaslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("InsertGT_OperatorHaslo", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("InsertGT_OperatorHaslo", value); } }

        /// <summary>
        /// The IFS_ group starts here. Each member is a string with a null fallback and no parsing,
        /// so the property does not check the value's format, even where it is used as an
        /// identifier.
        /// </summary>
        [NonPersistent, Delayed]
        public static string IFS_IdDostawcy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("IFS_IdDostawcy", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("IFS_IdDostawcy", value); } }

        /// <summary>
        /// A plain string setting under the IFS_ prefix, with the same accessor pattern and null
        /// fallback as the rest of the group.
        /// </summary>
        [NonPersistent, Delayed]
        public static string IFS_Branzysta { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("IFS_Branzysta", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("IFS_Branzysta", value); } }

        /// <summary>
        /// Another IFS_ string setting. Its key literal matches the property name, as everywhere
        /// else in this class.
        /// </summary>
        [NonPersistent, Delayed]
        public static string IFS_Koordynator { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("IFS_Koordynator", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("IFS_Koordynator", value); } }

        /// <summary>
        /// The location identifier is kept as a string, not a number. A numeric value has to be
        /// written as text, and reads hand back exactly the text given to _YesWare.
        /// </summary>
        [NonPersistent, Delayed]
        public static string IFS_IdLokalizacji { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("IFS_IdLokalizacji", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("IFS_IdLokalizacji", value); } }

        /// <summary>
        /// The type is string, not bool, even though the name reads like a switch. A caller
        /// compares or parses the text itself, and null is what the getter passes when nothing else
        /// is supplied.
        /// </summary>
        [NonPersistent, Delayed]
        public static string IFS_GrupaTowaru_PrzeliczajIlosci { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("IFS_GrupaTowaru_PrzeliczajIlosci", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("IFS_GrupaTowaru_PrzeliczajIlosci", value); } }



        /// <summary>
        /// This flag and PMM_Odpady_TenSamKod below both read as true no matter what is assigned.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PMM_Sprzet_TenSamMagazyn { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PMM_Sprzet_TenSamMagazyn", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PMM_Sprzet_TenSamMagazyn", value); } }

        /// <summary>
        /// Unlike its neighbours, this property carries no NonPersistent or Delayed attribute.
        /// Being static, it is still skipped by XPO's persistent-member mapping, so behaviour
        /// matches the others.
        /// </summary>
        public static bool PMM_Odpady_TenSamKod { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PMM_Odpady_TenSamKod", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PMM_Odpady_TenSamKod", value); } }

        /// <summary>
        /// Print count. 0 until set, so a loop printing this many copies prints none
        /// unless the caller enforces a minimum of one.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PMMOdpady_IloscWydrukow { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<int>("PMMOdpady_IloscWydrukow", 0); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PMMOdpady_IloscWydrukow", value); } }

        /// <summary>
        /// The PMMOdpady_ prefix has no underscore between PMM and Odpady, unlike
        /// PMM_Odpady_TenSamKod above. The key literals follow each spelling exactly, so the two
        /// prefixes are different key families.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PMMOdpady_DrukujKomentarz { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PMMOdpady_DrukujKomentarz", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PMMOdpady_DrukujKomentarz", value); } }

        /// <summary>
        /// The PostgreSQL connection settings follow the same rule as the SQL Server ones: all four
        /// read as null, and the setters keep nothing.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PostgreSQL_AdresSerwera { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("PostgreSQL_AdresSerwera", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PostgreSQL_AdresSerwera", value); } }

        /// <summary>
        /// The PostgreSQL user is its own key. Its getter and setter have the same shape as their
        /// MSSQL_ counterparts, but the two groups never share a key.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PostgreSQL_Uzytkownik { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("PostgreSQL_Uzytkownik", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PostgreSQL_Uzytkownik", value); } }

        /// <summary>
        /// The database name for the PostgreSQL_ connection, read through a separate GetValue call
        /// from the server address and user.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PostgreSQL_BazaDanych { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("PostgreSQL_BazaDanych", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PostgreSQL_BazaDanych", value); } }

        /// <summary>
        /// The PostgreSQL password is declared last in its group, but the order of declaration
        /// plays no part in how any of them are read.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PostgreSQL_Haslo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("PostgreSQL_Haslo", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PostgreSQL_Haslo", value); } }

        /// <summary>
        /// The PZ_Odpady_ flags from here through PZ_Odpady_DrukujDaneKierowcy each pass true as
        /// the getter's fallback. Assigning false is a plain SetValue call, and the getter has no
        /// logic to invert or combine the value.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZ_Odpady_ZaokraglajZanieczyszczenia { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZ_Odpady_ZaokraglajZanieczyszczenia", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZ_Odpady_ZaokraglajZanieczyszczenia", value); } }

        /// <summary>
        /// This flag is independent of the transport-related flags under the PZOdpady_ prefix
        /// further down. No code here links them, so a caller that uses both reads each one
        /// separately.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZ_Odpady_TransportujeOdbierajacy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZ_Odpady_TransportujeOdbierajacy", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZ_Odpady_TransportujeOdbierajacy", value); } }

        /// <summary>
        /// The name is negated (NieDrukuj), and its fallback is true. A caller testing it directly
        /// therefore takes the "do not print" branch until the flag is set to false.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZ_Odpady_NieDrukujKoduOdpadu { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZ_Odpady_NieDrukujKoduOdpadu", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZ_Odpady_NieDrukujKoduOdpadu", value); } }

        /// <summary>
        /// A print flag with a true fallback. It sits alongside PZ_Odpady_NieDrukujKoduOdpadu but
        /// has its own key.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZ_Odpady_DrukujOpisPozycji { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZ_Odpady_DrukujOpisPozycji", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZ_Odpady_DrukujOpisPozycji", value); } }

        /// <summary>
        /// Another PZ_Odpady_ print flag with the same accessor pattern and a true fallback.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZ_Odpady_DrukujLogo { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZ_Odpady_DrukujLogo", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZ_Odpady_DrukujLogo", value); } }

        /// <summary>
        /// This name mixes the two prefixes, PZOdpady_ followed by Samofakturowanie_. Its key
        /// literal copies the full property name, so it belongs to neither the PZ_Odpady_ nor any
        /// other single-prefix family by key.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_Samofakturowanie_PrzenosOpisy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_Samofakturowanie_PrzenosOpisy", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_Samofakturowanie_PrzenosOpisy", value); } }

        /// <summary>
        /// The last of the PZ_Odpady_ flags. Like the rest, it is a bool read with a true fallback.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZ_Odpady_DrukujDaneKierowcy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZ_Odpady_DrukujDaneKierowcy", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZ_Odpady_DrukujDaneKierowcy", value); } }

        /// <summary>
        /// The invoice description text reads as null, not an empty string. Concatenating it in C#
        /// yields the other operand unchanged, but calling a method on it throws.
        /// </summary>
        [NonPersistent, Delayed]
        public static string PZ_Odpady_Faktura_Opis { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<string>("PZ_Odpady_Faktura_Opis", null); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZ_Odpady_Faktura_Opis", value); } }

        /// <summary>
        /// Payment form, price formatting and print type are integer codes whose meaning is defined
        /// by their callers. All three read as 0 until set, so callers then see the first or
        /// default choice.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PZOdpady_FormaPlatnosci { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<int>("PZOdpady_FormaPlatnosci", 0); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_FormaPlatnosci", value); } }

        /// <summary>
        /// Like PZOdpady_FormaPlatnosci, this is an int passed through unchanged. No range check is
        /// made here, so a negative or out-of-range code such as -1 or 99 reaches callers as is.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PZOdpady_FormatowanieCen { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<int>("PZOdpady_FormatowanieCen", 0); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_FormatowanieCen", value); } }

        /// <summary>
        /// The print type code has a 0 fallback and no validation in the accessor. Any check on
        /// valid codes has to happen in the code that uses it.
        /// </summary>
        [NonPersistent, Delayed]
        public static int PZOdpady_TypWydruku { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<int>("PZOdpady_TypWydruku", 0); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_TypWydruku", value); } }

        /// <summary>
        /// The flags from here to the end of the class read as true until set. Every optional
        /// waste-receipt behaviour they guard (KPO entries, cash updates, price and date unlocking,
        /// grouping, automatic blocking) is therefore taken until it is switched off.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_KPO_Dodawaj { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_KPO_Dodawaj", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_KPO_Dodawaj", value); } }

        /// <summary>
        /// Kept under the PZOdpady_Kasa_ prefix with its own key. Its relation to PZOdpady_BezKasy
        /// is explained at that property.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_Kasa_AktualizujWartosc { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_Kasa_AktualizujWartosc", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_Kasa_AktualizujWartosc", value); } }

        /// <summary>
        /// The second KPO flag has its own key, separate from PZOdpady_KPO_Dodawaj. Either can be
        /// set without touching the other.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_KPO_DataDostawy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_KPO_DataDostawy", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_KPO_DataDostawy", value); } }

        /// <summary>
        /// The negated name (NieBlokujCen) combined with a true fallback means callers testing the
        /// flag directly take the "do not block" branch until it is set to false.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_Wydane_NieBlokujCen { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_Wydane_NieBlokujCen", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_Wydane_NieBlokujCen", value); } }

        /// <summary>
        /// The transport counterpart of PZOdpady_Wydane_NieBlokujCen. It is a separate key, so
        /// unblocking prices for one case does not unblock them for the other.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_Transport_NieBlokujCen { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_Transport_NieBlokujCen", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_Transport_NieBlokujCen", value); } }

        /// <summary>
        /// A negated flag for dates rather than prices. It has its own key and, like the two price
        /// flags above, a true fallback.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_Wydane_NieBlokujDaty { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_Wydane_NieBlokujDaty", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_Wydane_NieBlokujDaty", value); } }

        /// <summary>
        /// A print flag under the PZOdpady_ prefix. It is a different key family from the
        /// PZ_Odpady_ print flags declared above.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_DrukujKodKontrahenta { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_DrukujKodKontrahenta", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_DrukujKodKontrahenta", value); } }

        /// <summary>
        /// A print flag paired by name with PZOdpady_DrukujKodKontrahenta. The two keys are
        /// independent.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_DrukujKodTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_DrukujKodTowaru", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_DrukujKodTowaru", value); } }

        /// <summary>
        /// A bool with no parameters: the property only says whether sorting is wanted. How the
        /// positions are ordered is left entirely to the caller.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_DrukujPozycjeAlfabetycznie { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_DrukujPozycjeAlfabetycznie", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_DrukujPozycjeAlfabetycznie", value); } }

        /// <summary>
        /// PZOdpady_BezKasy and PZOdpady_Kasa_AktualizujWartosc both read as true until set. Code
        /// that consults both must settle which one wins while both are on.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_BezKasy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_BezKasy", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_BezKasy", value); } }

        /// <summary>
        /// Another Kasa_ flag with its own key and a true fallback. It is read independently of
        /// PZOdpady_BezKasy and PZOdpady_Kasa_AktualizujWartosc.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_Kasa_PytajKW { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_Kasa_PytajKW", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_Kasa_PytajKW", value); } }

        /// <summary>
        /// PZOdpady_BezMagazynu also reads as true, alongside the flags that assume a warehouse
        /// document, such as PZOdpady_Transport_DataWZ.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_BezMagazynu { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_BezMagazynu", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_BezMagazynu", value); } }

        /// <summary>
        /// This flag is read independently of PZOdpady_BezMagazynu. The accessor does not combine
        /// the two; any rule about which one takes precedence lives in the calling code.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_Transport_DataWZ { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_Transport_DataWZ", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_Transport_DataWZ", value); } }

        /// <summary>
        /// Grouping is a plain bool here. The property does not describe or enforce what is
        /// grouped.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_FVAT_Grupuj { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_FVAT_Grupuj", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_FVAT_Grupuj", value); } }

        /// <summary>
        /// An automatic-blocking flag under the PZOdpady_ prefix. It is a different key from the
        /// FVAT_Blokuj_ flag below.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_BlokujAutomatycznie { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_BlokujAutomatycznie", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_BlokujAutomatycznie", value); } }

        /// <summary>
        /// The last PZOdpady_ flag. It has a true fallback and no calculation; any price adjustment
        /// it controls is done by its callers.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool PZOdpady_KosztTransportu_ZwiekszaCene { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("PZOdpady_KosztTransportu_ZwiekszaCene", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("PZOdpady_KosztTransportu_ZwiekszaCene", value); } }

        /// <summary>
        /// The invoice flags share the same rule: each reads as true until set. This includes split
        /// payment and the reverse-charge variant that omits VAT.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_Blokuj_DataWystawienia { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("FVAT_Blokuj_DataWystawienia", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("FVAT_Blokuj_DataWystawienia", value); } }

        /// <summary>
        /// An FVAT_ flag with its own key and a true fallback, read independently of
        /// FVAT_Blokuj_DataWystawienia.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_PodzielonaPlatnosc { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("FVAT_PodzielonaPlatnosc", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("FVAT_PodzielonaPlatnosc", value); } }

        /// <summary>
        /// The last setting in the class, following the same GetValue and SetValue pattern as every
        /// other bool here.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FVAT_OdwrotneObciazenie_BezVAT { [MethodImpl(MethodImplOptions.NoInlining)] get { return _YesWare.GetValue<bool>("FVAT_OdwrotneObciazenie_BezVAT", true); } [MethodImpl(MethodImplOptions.NoInlining)] set { _YesWare.SetValue("FVAT_OdwrotneObciazenie_BezVAT", value); } }
    }
}
