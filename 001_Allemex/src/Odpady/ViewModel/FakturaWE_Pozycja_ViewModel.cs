/*
 * Holds one line item as a plain mutable record of fifteen values: an int Id, six strings, six
 * decimals and two bools. Each property reads and writes its own backing field directly, with no
 * validation, rounding or derived values. The parameterless constructor leaves every field at its
 * default, so callers fill the object by setting properties one by one, in any order.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;


namespace Allemex.Odpady.ViewModel
{
    /// <summary>
    /// Any object of this class is a passive data holder: no property setter raises a change event
    /// or touches another field, so a screen bound to it only sees new values when it reads them
    /// again.
    /// </summary>
    public class FakturaWE_Pozycja_ViewModel
    {
        /// <summary>
        /// Every backing field carries DebuggerBrowsable(Never), so debugger variable windows list
        /// the public properties and hide these duplicates.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaTowaru;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kodOdpadu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string opisTowaru;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pkwiu;
        /// <summary>
        /// The six decimal fields start at 0 and accept any value, including negatives, because
        /// nothing here checks a sign or a range.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal iloscTowaru;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string jednostka;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal cenaNetto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal wartoscNetto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal wartoscStawkiVAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaStawkiVAT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal wartoscBrutto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal kosztMagazynowy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool flaga;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool nowa;
        /// <summary>
        /// Id stays 0 until it is set; the class itself never assigns it.
        /// </summary>
        public int Id
        {
            get
            {
                return this.id;
            }
            // NoInlining keeps each setter a separate method call for the JIT, so a breakpoint or
            // a stack frame in the setter is kept for every assignment.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.id = value;
            }
        }
        public string NazwaTowaru
        {
            get
            {
                return this.nazwaTowaru;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.nazwaTowaru = value;
            }
        }
        public string KodOdpadu
        {
            get
            {
                return this.kodOdpadu;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.kodOdpadu = value;
            }
        }
        public string OpisTowaru
        {
            get
            {
                return this.opisTowaru;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.opisTowaru = value;
            }
        }
        public string PKWIU
        {
            get
            {
                return this.pkwiu;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pkwiu = value;
            }
        }
        public decimal IloscTowaru
        {
            get
            {
                return this.iloscTowaru;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.iloscTowaru = value;
            }
        }
        public string Jednostka
        {
            get
            {
                return this.jednostka;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.jednostka = value;
            }
        }
        /// <summary>
        /// CenaNetto, WartoscNetto, WartoscStawkiVAT and WartoscBrutto are stored independently:
        /// setting IloscTowaru or CenaNetto does not recompute the others, so whoever fills the
        /// object must keep them consistent.
        /// </summary>
        public decimal CenaNetto
        {
            get
            {
                return this.cenaNetto;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cenaNetto = value;
            }
        }
        public decimal WartoscNetto
        {
            get
            {
                return this.wartoscNetto;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.wartoscNetto = value;
            }
        }
        public decimal WartoscStawkiVAT
        {
            get
            {
                return this.wartoscStawkiVAT;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.wartoscStawkiVAT = value;
            }
        }
        /// <summary>
        /// NazwaStawkiVAT is free text held beside the decimal WartoscStawkiVAT; the class does not
        /// link or check the two.
        /// </summary>
        public string NazwaStawkiVAT
        {
            get
            {
                return this.nazwaStawkiVAT;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.nazwaStawkiVAT = value;
            }
        }
        public decimal WartoscBrutto
        {
            get
            {
                return this.wartoscBrutto;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.wartoscBrutto = value;
            }
        }
        public decimal KosztMagazynowy
        {
            get
            {
                return this.kosztMagazynowy;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.kosztMagazynowy = value;
            }
        }
        /// <summary>
        /// Flaga and Nowa both default to false after construction and change only when a caller
        /// sets them.
        /// </summary>
        public bool Flaga
        {
            get
            {
                return this.flaga;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.flaga = value;
            }
        }
        public bool Nowa
        {
            get
            {
                return this.nowa;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.nowa = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FakturaWE_Pozycja_ViewModel()
        {
        }
    }
}
