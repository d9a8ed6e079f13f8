using System;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// Invoices and receipts of the dismantling station and their links to part issue documents.
    /// </summary>
    public static class FVAT
    {
        public enum TypFaktur
        {
            NabycieCzesci
        }

        /// <summary>An invoice or receipt.</summary>
        [Persistent("FVAT_Dokumenty")]
        public class Dokument : XPObject
        {
            public Dokument(Session session) : base(session) { }

            public const string Faktura = "Faktura VAT";
            public const string Paragon = "Paragon";

            /// <summary>The kind an invoice of this document's type is filed under.</summary>
            [NonPersistent]
            public string RodzajDokumentu_Faktury { get; set; } = Faktura;

            /// <summary>The kind a receipt of this document's type is filed under.</summary>
            [NonPersistent]
            public string RodzajDokumentu_Paragonu { get; set; } = Paragon;

            string fRodzajDokumentu = Faktura;
            public string RodzajDokumentu
            {
                get { return fRodzajDokumentu; }
                set { SetPropertyValue(nameof(RodzajDokumentu), ref fRodzajDokumentu, value); }
            }

            string fNumer;
            public string Numer
            {
                get { return fNumer; }
                set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
            }

            DateTime fData;
            public DateTime Data
            {
                get { return fData; }
                set { SetPropertyValue(nameof(Data), ref fData, value); }
            }

            /// <summary>The buyer, a natural person.</summary>
            Kontrahenci fFkFaIdOsFizycznej;
            public Kontrahenci FkFaIdOsFizycznej
            {
                get { return fFkFaIdOsFizycznej; }
                set { SetPropertyValue(nameof(FkFaIdOsFizycznej), ref fFkFaIdOsFizycznej, value); }
            }

            /// <summary>What the document was linked to (number and date of the part issue list).</summary>
            string fPowiazanie;
            public string Powiazanie
            {
                get { return fPowiazanie; }
                set { SetPropertyValue(nameof(Powiazanie), ref fPowiazanie, value); }
            }

            Allemex.Odpady.DemontazPojazdow.WZCzesci fWZ;
            [Association("WZCzesci-Faktury")]
            public Allemex.Odpady.DemontazPojazdow.WZCzesci WZ
            {
                get { return fWZ; }
                set { SetPropertyValue(nameof(WZ), ref fWZ, value); }
            }
        }

        /// <summary>An unsaved document of an invoice type, giving the kinds its documents are filed under.</summary>
        public class Substitut
        {
            public Substitut(DarUnit jednostka, TypFaktur Typ, int IdSerii)
            {
                Dokument = new Dokument(jednostka.Sesja);
            }

            public Dokument Dokument { get; }
        }

        public static class KomunikacjaFVAT
        {
            /// <summary>
            /// Links the invoice to the part issue document and notes on it the list's number and
            /// date; returns the document, or null when there is nothing to link.
            /// </summary>
            public static Allemex.Odpady.DemontazPojazdow.WZCzesci Powiaz(Allemex.Odpady.DemontazPojazdow.WZCzesci WZ, Dokument Faktura, string Numer, string Data)
            {
                if (WZ == null || Faktura == null)
                    return null;
                Faktura.WZ = WZ;
                Faktura.Powiazanie = Numer + " " + Data;
                Faktura.Save();
                return WZ;
            }
        }
    }
}
