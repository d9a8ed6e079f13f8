using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.OknaDokumentow
{
    /// <summary>
    /// Every issued line of the equipment waste-transfer documents (table pozycje_wkpo_sprzet,
    /// written as xWKPO_Sprzet_Pozycja), read as a view with the number and branch of its document.
    /// </summary>
    [Persistent(@"pozycje_wkpo_sprzet")]
    public class BOSprzet_Wydania_Wszystko : XPLiteObject
    {
        public BOSprzet_Wydania_Wszystko() : base() { }
        public BOSprzet_Wydania_Wszystko(Session session) : base(session) { }

        int fVIDPozycjiWKPO;
        [Key(true), Persistent(@"id")]
        public int VIDPozycjiWKPO
        {
            get { return fVIDPozycjiWKPO; }
            set { SetPropertyValue<int>(nameof(VIDPozycjiWKPO), ref fVIDPozycjiWKPO, value); }
        }

        xWKPO_Sprzet fDokument;
        [Persistent(@"dokument_id")]
        public xWKPO_Sprzet Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<xWKPO_Sprzet>(nameof(Dokument), ref fDokument, value); }
        }

        DateTime fDataWystawienia;
        [Persistent(@"data_wystawienia")]
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue<DateTime>(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        /// <summary>The number of the line's document.</summary>
        [NonPersistent]
        public string Numer => Dokument?.Numer;

        /// <summary>The Id of the branch (organisational unit) of the line's document; 0 without one.</summary>
        [NonPersistent]
        public int kJednostkaOrganizacyjna => Dokument?.Oddzial?.Id ?? 0;
    }
}
