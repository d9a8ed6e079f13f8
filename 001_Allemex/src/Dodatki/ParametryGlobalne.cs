using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Program-wide invoice settings; the current ones are the stored row with the highest Id.
    /// </summary>
    [Persistent("parametry_globalne")]
    public class ParametryGlobalne : XPLiteObject
    {
        public ParametryGlobalne() : base() { }
        public ParametryGlobalne(Session session) : base(session) { }

        /// <summary>0: excise quantities are rounded up to whole units before the rate applies; otherwise proportional.</summary>
        public static int ZaokraglajKlienta { get; set; }

        /// <summary>The current settings row, or null when none is stored.</summary>
        public static ParametryGlobalne PobierzAktualne(Session sesja)
        {
            return new XPCollection<ParametryGlobalne>(sesja).OrderByDescending(p => p.Id).FirstOrDefault();
        }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }

        bool fKRS_Odwrotne_Obciazenie;
        /// <summary>Automatic reverse charge once the lines' gross total reaches KRS_Odwrotne_Obciazenie_WartoscBrutto.</summary>
        public bool KRS_Odwrotne_Obciazenie { get { return fKRS_Odwrotne_Obciazenie; } set { SetPropertyValue("KRS_Odwrotne_Obciazenie", ref fKRS_Odwrotne_Obciazenie, value); } }

        decimal fKRS_Odwrotne_Obciazenie_WartoscBrutto;
        public decimal KRS_Odwrotne_Obciazenie_WartoscBrutto { get { return fKRS_Odwrotne_Obciazenie_WartoscBrutto; } set { SetPropertyValue("KRS_Odwrotne_Obciazenie_WartoscBrutto", ref fKRS_Odwrotne_Obciazenie_WartoscBrutto, value); } }

        string fDrukarka_Faktury = "";
        /// <summary>Printer name for invoices; empty keeps the default printer.</summary>
        [Size(255)]
        public string Drukarka_Faktury { get { return fDrukarka_Faktury; } set { SetPropertyValue("Drukarka_Faktury", ref fDrukarka_Faktury, value ?? ""); } }
    }
}
