namespace Allemex.Allegro
{
    using System;
    using DevExpress.Xpo;
    using Allemex.Kontrahenci;

    /// <summary>
    /// The purchase form's state as the form window edits it (its status, by position in the list
    /// of StatusFormularza_* names) and the contractor the buyer was saved as.
    /// </summary>
    public partial class Aukcja_Formularz
    {
        public static readonly string StatusFormularza_Nowy = "Nowy";
        public static readonly string StatusFormularza_Anulowany = "Anulowany";
        public static readonly string StatusFormularza_Zakonczony = "Zakończony";
        public static readonly string StatusFormularza_Zafakturowany = "Zafakturowany";
        public static readonly string StatusFormularza_Zrealizowany = "Zrealizowany";

        /// <summary>The status as the position of its name (0 Nowy ... 4 Zrealizowany); kept in Status.</summary>
        [NonPersistent]
        public int StatusFormularza
        {
            get { return Status; }
            set { Status = value; }
        }

        xKontrahent fKontrahent;
        /// <summary>The contractor the buyer was saved as (null until ZapiszKontrahenta).</summary>
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        /// <summary>
        /// Saves the buyer as a new contractor and links it to this form. The invoice data are
        /// taken when the buyer asked for an invoice, else the buyer's own name and address; the
        /// contractor's name is the company name, or else first name and surname. Both are saved
        /// at once (and committed when the form lives in a unit of work).
        /// </summary>
        public void ZapiszKontrahenta()
        {
            bool zFaktury = Faktura && !String.IsNullOrWhiteSpace(Faktura_NazwaFirmy);
            string firma = zFaktury ? Faktura_NazwaFirmy : Kupujacy_NazwaFirmy;
            string nazwa = !String.IsNullOrWhiteSpace(firma) ? firma.Trim() : ((Kupujacy_Imie ?? "") + " " + (Kupujacy_Nazwisko ?? "")).Trim();
            if (nazwa.Length == 0) nazwa = Kupujacy_Pseudonim ?? "";

            xKontrahent k = new xKontrahent(Session);
            k.UUID = Guid.NewGuid().ToString();
            k.Nazwa = nazwa;
            k.NazwaSkrocona = nazwa.Length > 50 ? nazwa.Substring(0, 50) : nazwa;
            k.NIP = zFaktury ? Faktura_NIP : null;
            k.Ulica = zFaktury ? Faktura_Ulica : Kupujacy_Adres_Ulica;
            k.KodPocztowy = zFaktury ? Faktura_KodPocztowy : Kupujacy_Adres_KodPocztowy;
            k.Miasto = zFaktury ? Faktura_Miasto : Kupujacy_Adres_Miasto;
            k.Telefon = zFaktury && !String.IsNullOrWhiteSpace(Faktura_Telefon) ? Faktura_Telefon : Kupujacy_Adres_Telefon;
            k.AdresEmail = Kupujacy_AdresEmail;
            k.Save();

            Kontrahent = k;
            Save();
            if (Session is UnitOfWork uow) uow.CommitChanges();
        }
    }
}
