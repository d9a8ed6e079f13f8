/*
 * Persists one line of an AwizacjaCen document: goods identifiers, quantity and prices, with
 * Dokument pointing to the owning header. Assigning Dokument places the row in that header's
 * Pozycje through the shared association. Nowa marks lines that have no goods code.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    public class AwizacjaCen_Pozycja : XPLiteObject
    {
        public AwizacjaCen_Pozycja(Session session) : base(session) { }
        public AwizacjaCen_Pozycja() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        private int fId;
        /// <summary>
        /// The database assigns this key on the first save, so it is 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        private string fUUID;
        [Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }

        private string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        private string fKodTowaru;
        [Size(255)]
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue("KodTowaru", ref fKodTowaru, value); }
        }

        private string fGrupaTowaru;
        [Size(255)]
        public string GrupaTowaru
        {
            get { return fGrupaTowaru; }
            set { SetPropertyValue("GrupaTowaru", ref fGrupaTowaru, value); }
        }

        private decimal fIlosc;
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue("Ilosc", ref fIlosc, value); }
        }

        private decimal fCenaNetto;
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue("CenaNetto", ref fCenaNetto, value); }
        }

        /// <summary>
        /// WartoscNetto is stored as given. Nothing in this class computes it from Ilosc and
        /// CenaNetto, so it changes only when it is set.
        /// </summary>
        private decimal fWartoscNetto;
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }

        private AwizacjaCen fDokument;
        /// <summary>
        /// The name must match the one on AwizacjaCen.Pozycje. Setting Dokument to another header
        /// moves the line to that header's collection.
        /// </summary>
        [Association(@"AwizacjaCen-AwizacjaCen_Pozycja")]
        public AwizacjaCen Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }

        /// <summary>
        /// Kept apart from CenaNetto, so one line can carry two different prices.
        /// </summary>
        private decimal fCenaCennikowa;
        public decimal CenaCennikowa
        {
            get { return fCenaCennikowa; }
            set { SetPropertyValue("CenaCennikowa", ref fCenaCennikowa, value); }
        }

        [NonPersistent]
        public bool Nowa
        {
            get { return String.IsNullOrWhiteSpace(KodTowaru); }
            set { }
        }
    }
}
