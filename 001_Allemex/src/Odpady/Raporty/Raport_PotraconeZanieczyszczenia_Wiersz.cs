using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Raporty
{
    /// <summary>
    /// A document line with contaminants deducted, as the lost-contaminants report reads it for a
    /// period: the document date, the goods with their waste code and unit, and the net price.
    /// </summary>
    public class Raport_PotraconeZanieczyszczenia_Wiersz : XPLiteObject
    {
        public Raport_PotraconeZanieczyszczenia_Wiersz(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }

        DateTime fDataDokumentu;
        public DateTime DataDokumentu { get { return fDataDokumentu; } set { SetPropertyValue<DateTime>("DataDokumentu", ref fDataDokumentu, value); } }

        string fNazwaTowaru;
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); } }

        string fKodOdpadu;
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue<string>("KodOdpadu", ref fKodOdpadu, value); } }

        string fJednostkaMiary;
        public string JednostkaMiary { get { return fJednostkaMiary; } set { SetPropertyValue<string>("JednostkaMiary", ref fJednostkaMiary, value); } }

        decimal fCenaNetto;
        public decimal CenaNetto { get { return fCenaNetto; } set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); } }
    }
}
