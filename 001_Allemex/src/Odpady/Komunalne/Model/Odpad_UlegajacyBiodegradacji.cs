using System;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// The share of a biodegradable waste (by its code) that goes to landfill, valid from a day
    /// and, when it has an end, until one.
    /// </summary>
    public class Odpad_UlegajacyBiodegradacji : XPLiteObject
    {
        int fId;
        string fKodOdpadu;
        decimal fUdzial_Skladow;
        DateTime fROW_ValidTimeFrom;
        DateTime? fROW_ValidTimeTo;

        public Odpad_UlegajacyBiodegradacji(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(20)]
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }

        public decimal Udzial_Skladow { get => fUdzial_Skladow; set => SetPropertyValue(nameof(Udzial_Skladow), ref fUdzial_Skladow, value); }

        public DateTime ROW_ValidTimeFrom { get => fROW_ValidTimeFrom; set => SetPropertyValue(nameof(ROW_ValidTimeFrom), ref fROW_ValidTimeFrom, value); }

        public DateTime? ROW_ValidTimeTo { get => fROW_ValidTimeTo; set => SetPropertyValue(nameof(ROW_ValidTimeTo), ref fROW_ValidTimeTo, value); }
    }
}
