/*
 * Holds the data of one line of a warehouse document: ids linking it to its header, warehouse,
 * contractor and KPO/KEO records, plus the product, waste code, quantities, prices, VAT rate and
 * UUID strings. It is a plain in-memory holder. Most properties just read and write a private
 * field with no validation, and nothing in the class loads or saves itself, so the surrounding
 * document code fills an instance and reads it back. Two flags start as true on construction, and
 * that decides how a freshly created line is seen until a caller changes them.
 */
namespace Allemex.Odpady
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Klasa reprezentuje pojedynczą pozycję dokumentu magazynowego.
    /// </summary>
    public class WZOdpadyPozycja
    {
        private bool nowa;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool nowaPozycja;
        /// <summary>
        /// Starts as true, so a newly constructed line already reports itself as modified through
        /// Zmodyfikowana. A caller that wants only edited lines to be updated has to clear it after
        /// filling the object.
        /// </summary>
        private bool zmodyfikowana = true;
        private bool do_usuniecia;
         /// <summary>
         /// DebuggerBrowsable(Never) hides these backing fields from debugger variable windows, so
         /// while debugging the values are inspected through the public properties instead.
         /// </summary>
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idKPO;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private int idPozycjiKPO;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private int idKEO;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private int idKEZSEiE;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private int id;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private int dokumentId;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private int idMagazynu;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private DateTime dataWystawienia;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string nazwaTowaru;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string kodOdpadu;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal zrodlowaCenaNetto;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal cenaNetto;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal iloscTowaru;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string pkwiu;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string jednostka;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal cenaSrednia;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal cenaSredniaKosztuMagazynowego;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private bool bezMagazynu = true;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string nazwaStawkiVAT;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal wartoscStawkiVAT;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string opis;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string uuid;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string uuidDokumentu;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private string uuidOddzialu;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal zaladowanaIloscTowaru;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal wartoscNetto;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private decimal kosztMagazynowy;
         [DebuggerBrowsable(DebuggerBrowsableState.Never)]
         private int idKontrahenta;

        /// <summary>
        /// Leaves every field at its type default except the two flags set to true above. Ids and
        /// amounts are zero, strings are null and the date is DateTime.MinValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WZOdpadyPozycja()
        {
        }

        /// <summary>
        /// Id z tabeli wz_elementy. Oznaczany jako nowa. Istniejacy w bazie
        /// </summary>
        public bool Nowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Id z tabeli wz_elementy. Oznaczana jako zmodyfikowana. Wymaga aktualizacji w bazie danych
        /// </summary>
        public bool Zmodyfikowana
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return zmodyfikowana; }
            // No other setter in the class touches this flag, so changing prices or quantities
            // does not mark the line modified; callers set it themselves.
            [MethodImpl(MethodImplOptions.NoInlining)] set { zmodyfikowana = value; }
        }

        /// <summary>
        /// Id z tabeli wz_elementy. Oznaczana do usunięcia. 
        /// Wymaga usunięcia z bazy danych w trakcie procedury zapisu nagłówka.
        /// Oznaczenie to nie zapisuje się raz na dysku, tylko jest przenoszone 
        /// do listy do_usuwania w momencie usuwania pozycji.
        /// </summary>
        public bool DoUsuniecia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                true;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Id z tabeli wz_elementy. KPO
        /// </summary>
        public int IdKPO
        {
            // Zero means not set, because int fields start at zero. No setter here rejects any
            // value, negatives included.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return idKPO; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { idKPO = value; }
        }

        /// <summary>
        /// Id z tabeli wz_elementy. 
        /// </summary>
        public int IdPozycjiKPO
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return idPozycjiKPO; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { idPozycjiKPO = value; }
        }

        /// <summary>
        /// Id z tabeli wz_elementy. KEO
        /// </summary>
        public int IdKEO
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return idKEO; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { idKEO = value; }
        }

        /// <summary>
        /// Id z tabeli wz_elementy. KEO - ZSEiE
        /// </summary>
        public int IdKEZSEiE
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return idKEZSEiE; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { idKEZSEiE = value; }
        }

        /// <summary>
        /// Id tej pozycji w tabeli wz_elementy. 
        /// </summary>
        public int Id
        {
            // Stays zero until a caller assigns the database id; the class never assigns one
            // itself.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return id; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { id = value; }
        }

        /// <summary>
        /// Id nagłowka tego dokumentu w tabeli WZ.
        /// </summary>
        public int DokumentId
        {
            // Links the line to its header row. Nothing checks that it agrees with UUID_Dokumentu,
            // because both are set independently.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return dokumentId; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { dokumentId = value; }
        }

        /// <summary>
        /// Id magazynu z którego został wystawiony dokument.
        /// </summary>
        public int IdMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return idMagazynu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { idMagazynu = value; }
        }

        /// <summary>
        /// Data wystawienia dokumentu.
        /// </summary>
        public DateTime DataWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.dataWystawienia;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string NazwaTowaru
        {
            // Null until assigned. String values here are stored exactly as given, without
            // trimming or length limits.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return nazwaTowaru; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { nazwaTowaru = value; }
        }

        public string KodOdpadu
        {
            // Kept as a free-form string; its format is not checked.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return kodOdpadu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { kodOdpadu = value; }
        }

        /// <summary>
        /// Zródłowa cena pozycji.
        /// Cena występująca na jednej z wybranych list cenowych. 
        /// </summary>
        public decimal ZrodlowaCenaNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.zrodlowaCenaNetto;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Cena oferowana.
        /// </summary>
        public decimal CenaNetto
        {
            // Stored in its own field, so writing the offered price leaves ZrodlowaCenaNetto
            // unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return cenaNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { cenaNetto = value; }
        }

        /// <summary>
        /// Ilość zamawiana towaru. 
        /// </summary>
        public decimal IloscTowaru
        {
            // A decimal with no range check, so zero or negative quantities are accepted. It is
            // not linked to ZaladowanaIloscTowaru, and changing one leaves the other as it was.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return iloscTowaru; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { iloscTowaru = value; }
        }

        /// <summary>
        /// PKWIU.
        /// </summary>
        public string PKWIU
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fPKWIU; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fPKWIU = value; }
        }
        private string fPKWIU;

        /// <summary>
        /// Jednostka podstawowa z karty towarów.
        /// </summary>
        public string Jednostka
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return jednostka; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { jednostka = value; }
        }

        /// <summary>
        /// Średnia cena magazynowa na dzień wystawienia dokumentu.
        /// </summary>
        public decimal CenaSrednia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.cenaSrednia;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Średnia cena magazynowa na dzień wystawienia dokumentu.
        /// </summary>
        public decimal CenaSredniaKosztuMagazynowego
        {
            // Shares its summary text with CenaSrednia but has its own field, so the two averages
            // can hold different values.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return cenaSredniaKosztuMagazynowego; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { cenaSredniaKosztuMagazynowego = value; }
        }

        public bool BezMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return bezMagazynu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { bezMagazynu = value; }
        }

        public string NazwaStawkiVAT
        {
            // The rate name and the numeric rate in WartoscStawkiVAT are stored separately and
            // never checked against each other, so keeping them consistent is up to the caller.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return nazwaStawkiVAT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { nazwaStawkiVAT = value; }
        }

        public decimal WartoscStawkiVAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return wartoscStawkiVAT; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { wartoscStawkiVAT = value; }
        }

        public string Opis
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return opis; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { opis = value; }
        }

        public string UUID
        {
            // The three UUID properties hold plain strings with no format check. They start null
            // and are never generated by this class.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fUUID; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fUUID = value; }
        }
        private string fUUID;

        public string UUID_Dokumentu
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fUUID_Dokumentu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fUUID_Dokumentu = value; }
        }
        private string fUUID_Dokumentu;

        public string UUID_Oddzialu
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fUUID_Oddzialu; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fUUID_Oddzialu = value; }
        }
        private string fUUID_Oddzialu;

        /// <summary>
        /// Wynikowa wartosc netto.
        /// </summary>
        public decimal WyliczonaWartoscNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                0m;
        }

        /// <summary>
        /// Cena wynikajaca z wyliczenia.
        /// </summary>
        public decimal WyliczonaCena
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                0m;
        }

        /// <summary>
        /// Ladowana ilosc towaru.
        /// </summary>
        public decimal ZaladowanaIloscTowaru
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return zaladowanaIloscTowaru; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { zaladowanaIloscTowaru = value; }
        }

        /// <summary>
        /// Wartosc netto ladowana.
        /// </summary>
        public decimal WartoscNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.wartoscNetto;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public decimal KosztMagazynowy
        {
            // Stored as assigned and not computed here from CenaSredniaKosztuMagazynowego and a
            // quantity, so callers keep it consistent themselves.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return kosztMagazynowy; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { kosztMagazynowy = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Przelicz()
        {
        }

        /// <summary>
        /// Id kontrahenta.
        /// </summary>
        public int IdKontrahenta
        {
            // Zero until set, like the other ids.
            [MethodImpl(MethodImplOptions.NoInlining)] get { return idKontrahenta; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { idKontrahenta = value; }
        }
    }
}
