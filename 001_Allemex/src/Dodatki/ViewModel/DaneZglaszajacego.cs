/*
 * Implements IDaneZglaszajacego with two unchecked auto-properties: a phone number and an e-mail
 * address.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.ViewModel
{
    public class DaneZglaszajacego : IDaneZglaszajacego
    {
        public string Zgloszenia_Telefon { get; set; }

        public string Zgloszenia_AdresEmail { get; set; }
    }
}
