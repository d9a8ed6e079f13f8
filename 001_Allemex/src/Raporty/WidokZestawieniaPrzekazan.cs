using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Raporty
{
    /// <summary>
    /// The waste lines of the intake protocols (PPS_3) as the summaries of collected waste read
    /// them: issue date, waste code and name, the ordering party, the contractor, the quantity
    /// collected, the card (KPO) and its issuer.
    /// </summary>
    public class WidokZestawieniaPrzekazan
    {
        /// <summary>The lines as they are stored now (read anew on each use).</summary>
        public XPView Dane
        {
            get
            {
                return new XPView(Session.DefaultSession, typeof(Allemex.Odpady.ZSEiE.PPS_3_Odpad),
                    new ViewProperty("DataWystawienia", SortDirection.Ascending, "[Dokument.DataWystawienia]", false, true),
                    new ViewProperty("Odpad_Kod", SortDirection.None, "[KodOdpadu]", false, true),
                    new ViewProperty("Odpad_Nazwa", SortDirection.None, "[NazwaTowaru]", false, true),
                    new ViewProperty("Gospodarka_Kod", SortDirection.None, "[Dokument.Zleceniodawca.Nazwa]", false, true),
                    new ViewProperty("Kontrahent_NazwaPelna", SortDirection.None, "[Dokument.Kontrahent.Nazwa]", false, true),
                    new ViewProperty("ProtokolPrzyjeciaSprzetu_Naczynie_ZebranaIloscOdpadu", SortDirection.None, "[Ilosc]", false, true),
                    new ViewProperty("NumerKPO", SortDirection.None, "[KPO.Numer]", false, true),
                    new ViewProperty("WystawcaKPO_NazwaPelna", SortDirection.None, "[KPO.Wystawil]", false, true));
            }
        }
    }
}
