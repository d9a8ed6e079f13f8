/*
 * Holds one flat record of strings plus a list of KEO_Pozycja_ViewModel items, each exposed
 * through a property that returns or assigns its backing field with no checks. The strings fall
 * into three groups: six record-level values (KodOdpadu through PosiadaczOdpadow), ten
 * AdresPosiadacza_ values and nine MiejsceProwadzenia_ values. The constructor sets nothing, so
 * every string and the Pozycje list start as null. Callers are expected to set the properties they
 * need and, before reading Pozycje, either assign a list or handle null.
 */
using System.Collections.Generic;
using System.Diagnostics;


namespace Allemex.Odpady.ViewModel
{
    /// <summary>
    /// No property here depends on another and no setter has side effects, so the order in which a
    /// caller assigns values does not change the result.
    /// </summary>
    public class KEO_ViewModel
    {
        /// <summary>
        /// Like every field in this class, this one is hidden from debugger variable windows by
        /// DebuggerBrowsable(Never), leaving only the matching property visible.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kodOdpadu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string rodzajOdpadu;
        /// <summary>
        /// NIP, REGON and BDO are kept as strings, so leading zeros, dashes or spaces stay exactly
        /// as supplied; nothing here checks length, digits or format.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nip;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string regon;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bdo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string posiadaczOdpadow;
        /// <summary>
        /// The ten adresPosiadacza fields form one address group; AdresPosiadacza_AdresEmail is the
        /// only e-mail field in the class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaWojewodztwo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaGmina;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaMiasto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaTelefon;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaFax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaUlica;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaNrDomu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaNrLokalu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaKodPocztowy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string adresPosiadaczaAdresEmail;
        /// <summary>
        /// The nine miejsceProwadzenia fields mirror the adresPosiadacza group, but with no e-mail
        /// member, so code that copies one group into the other has one field with no counterpart.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaWojewodztwo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaGmina;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaMiasto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaTelefon;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaUlica;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaNrDomu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaNrLokalu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaKodPocztowy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miejsceProwadzeniaFax;
        /// <summary>
        /// The list is null until a caller assigns one; reading Pozycje and calling Add or a
        /// foreach on it before that throws NullReferenceException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<KEO_Pozycja_ViewModel> pozycje;

        /// <summary>
        /// The empty constructor leaves all twenty-five strings and the list null; there is no
        /// other constructor, so the object is filled only through the property setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public KEO_ViewModel()
        {
        }


        /// <summary>
        /// Kod odpadu
        /// </summary>
        public string KodOdpadu
        {
            get
            {
                return this.kodOdpadu;
            }
            // NoInlining on each setter asks the JIT not to inline it, so every assignment goes
            // through a real call that a breakpoint or a stack trace can catch.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.kodOdpadu = value;
            }
        }
        /// <summary>
        /// Rodzaj odpadu
        /// </summary>
        public string RodzajOdpadu
        {
            get
            {
                return this.rodzajOdpadu;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.rodzajOdpadu = value;
            }
        }
        /// <summary>
        /// NIP
        /// </summary>
        public string NIP
        {
            // The getter returns whatever was last assigned, including null or an empty string; no
            // default is substituted.
            get
            {
                return this.nip;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.nip = value;
            }
        }
        /// <summary>
        /// REGON
        /// </summary>
        public string REGON
        {
            get
            {
                return this.regon;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.regon = value;
            }
        }
        /// <summary>
        /// BDO
        /// </summary>
        public string BDO
        {
            get
            {
                return this.bdo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.bdo = value;
            }
        }
        /// <summary>
        /// Posiadacz odpadów
        /// </summary>
        public string PosiadaczOdpadow
        {
            get
            {
                return this.posiadaczOdpadow;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.posiadaczOdpadow = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - województwo
        /// </summary>
        public string AdresPosiadacza_Wojewodztwo
        {
            get
            {
                return this.adresPosiadaczaWojewodztwo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaWojewodztwo = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - gmina
        /// </summary>
        public string AdresPosiadacza_Gmina
        {
            get
            {
                return this.adresPosiadaczaGmina;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaGmina = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - miasto
        /// </summary>
        public string AdresPosiadacza_Miasto
        {
            get
            {
                return this.adresPosiadaczaMiasto;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaMiasto = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - telefon
        /// </summary>
        public string AdresPosiadacza_Telefon
        {
            get
            {
                return this.adresPosiadaczaTelefon;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaTelefon = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - faks
        /// </summary>
        public string AdresPosiadacza_Fax
        {
            get
            {
                return this.adresPosiadaczaFax;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaFax = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - ulica
        /// </summary>
        public string AdresPosiadacza_Ulica
        {
            get
            {
                return this.adresPosiadaczaUlica;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaUlica = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - Numer domu
        /// </summary>
        public string AdresPosiadacza_NrDomu
        {
            get
            {
                return this.adresPosiadaczaNrDomu;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaNrDomu = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - numer lokalu
        /// </summary>
        public string AdresPosiadacza_NrLokalu
        {
            get
            {
                return this.adresPosiadaczaNrLokalu;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaNrLokalu = value;
            }
        }
        /// <summary>
        /// Adres posiadacza - Kod pocztowy
        /// </summary>
        public string AdresPosiadacza_KodPocztowy
        {
            get
            {
                return this.adresPosiadaczaKodPocztowy;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaKodPocztowy = value;
            }
        }
        /// <summary>
        /// AdresPosiadacza_AdresEmail accepts any string, including one that is not an address.
        /// </summary>
        public string AdresPosiadacza_AdresEmail
        {
            get
            {
                return this.adresPosiadaczaAdresEmail;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.adresPosiadaczaAdresEmail = value;
            }
        }
        /// <summary>
        /// MiejsceProwadzenia_Wojewodztwo starts the nine MiejsceProwadzenia_ properties, which,
        /// like the AdresPosiadacza_ group, each wrap one field and run no lookups or checks
        /// between województwo, gmina and miasto.
        /// </summary>
        public string MiejsceProwadzenia_Wojewodztwo
        {
            get
            {
                return this.miejsceProwadzeniaWojewodztwo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaWojewodztwo = value;
            }
        }
        public string MiejsceProwadzenia_Gmina
        {
            get
            {
                return this.miejsceProwadzeniaGmina;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaGmina = value;
            }
        }
        public string MiejsceProwadzenia_Miasto
        {
            get
            {
                return this.miejsceProwadzeniaMiasto;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaMiasto = value;
            }
        }
        public string MiejsceProwadzenia_Telefon
        {
            get
            {
                return this.miejsceProwadzeniaTelefon;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaTelefon = value;
            }
        }
        public string MiejsceProwadzenia_Ulica
        {
            get
            {
                return this.miejsceProwadzeniaUlica;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaUlica = value;
            }
        }
        public string MiejsceProwadzenia_NrDomu
        {
            get
            {
                return this.miejsceProwadzeniaNrDomu;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaNrDomu = value;
            }
        }
        public string MiejsceProwadzenia_NrLokalu
        {
            get
            {
                return this.miejsceProwadzeniaNrLokalu;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaNrLokalu = value;
            }
        }
        /// <summary>
        /// The postal code is stored as text, so a value like 00-950 keeps its leading zero and
        /// dash.
        /// </summary>
        public string MiejsceProwadzenia_KodPocztowy
        {
            get
            {
                return this.miejsceProwadzeniaKodPocztowy;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaKodPocztowy = value;
            }
        }
        public string MiejsceProwadzenia_Fax
        {
            get
            {
                return this.miejsceProwadzeniaFax;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.miejsceProwadzeniaFax = value;
            }
        }
        /// <summary>
        /// The getter returns the list reference held by this object, so adding or removing items
        /// through it changes this object's contents directly.
        /// </summary>
        public List<KEO_Pozycja_ViewModel> Pozycje
        {
            get
            {
                return this.pozycje;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The setter stores the given reference without copying it, so the caller and this
                // object share one list; assigning null puts the object back in its
                // just-constructed state for this property.
                this.pozycje = value;
            }
        }
    }
}
