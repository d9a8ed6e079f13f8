using System;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>
    /// A numbering series of the documents: the numerator it serves (e.g. "ZSEiE.xAF.PPS_2"), the
    /// issuer it is limited to (none: any) and the pattern a number is shown with.
    /// </summary>
    [OptimisticLocking(true)]
    public class SeriaNumeracji : XPLiteObject
    {
        public SeriaNumeracji(Session session) : base(session) { }
        public SeriaNumeracji() : base() { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue<int>(nameof(Id), ref fId, value); }

        string fNumerator;
        [Size(255)]
        public string Numerator { get => fNumerator; set => SetPropertyValue<string>(nameof(Numerator), ref fNumerator, value); }

        int fWystawiajacyRodzajBaza;
        public int WystawiajacyRodzajBaza { get => fWystawiajacyRodzajBaza; set => SetPropertyValue<int>(nameof(WystawiajacyRodzajBaza), ref fWystawiajacyRodzajBaza, value); }

        xKontrahent fWystawiajacyBaza;
        public xKontrahent WystawiajacyBaza { get => fWystawiajacyBaza; set => SetPropertyValue<xKontrahent>(nameof(WystawiajacyBaza), ref fWystawiajacyBaza, value); }

        string fWzorzec = "{0}";
        /// <summary>The number's pattern: {0} the number, {1} the year (e.g. "PPS/{0}/{1}").</summary>
        [Size(255)]
        public string Wzorzec { get => fWzorzec; set => SetPropertyValue<string>(nameof(Wzorzec), ref fWzorzec, value); }

        /// <summary>The number as the series shows it: 13 with "PPS/{0}/{1}" gives "PPS/13/2026".</summary>
        public string Wyswietl(int Numer)
        {
            return string.Format(string.IsNullOrEmpty(Wzorzec) ? "{0}" : Wzorzec, Numer, DateTime.Today.Year);
        }
    }
}
