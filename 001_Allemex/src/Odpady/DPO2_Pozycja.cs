/*
 * Defines the persistent XPO record for one line of a waste handover protocol. Each line belongs
 * to a parent DPO2 document through an association. It stores the waste code, the waste
 * description, the quantity, a process code, the collection period and the counterparty.
 * Optimistic locking makes XPO reject a save that conflicts with a change another session has
 * already stored.
 */
using System;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Класс позиций для документа "Протокол передачи отходов". 
    /// </summary>
    [OptimisticLocking(true)]
    public class DPO2_Pozycja : XPLiteObject
    {

        private int fId;
        /// <summary>
        /// Key(true) makes XPO generate the Id when the row is first saved, so new lines keep their
        /// default value until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }


        private DPO2 fDokument;
        /// <summary>
        /// XPO pairs this reference with the DPO2 member that carries the same association name,
        /// which gives the collection of lines on the document.
        /// </summary>
        [Association("DPO2-DPO2_Pozycja")]
        public DPO2 Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }



        private string fKodOdpadu;
        /// <summary>
        /// The column is capped at 50 characters.
        /// </summary>
        [Size(50)]
        public string KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }


        private string fRodzajOdpadu;
        [Size(512)]
        public string RodzajOdpadu
        {
            get { return fRodzajOdpadu; }
            set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); }
        }


        private decimal fIlosc;
        /// <summary>
        /// Quantity has no range check, so zero or negative values are stored as given.
        /// </summary>
        public decimal Ilosc
        {
            get { return fIlosc; }
            set { SetPropertyValue(nameof(Ilosc), ref fIlosc, value); }
        }



        private string fProces;
        /// <summary>
        /// The column holds at most 10 characters.
        /// </summary>
        [Size(10)]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue(nameof(Proces), ref fProces, value); }
        }



        private DateTime fOdDnia;
        /// <summary>First day of the period the waste was collected in.</summary>
        public DateTime OdDnia
        {
            get { return fOdDnia; }
            set { SetPropertyValue(nameof(OdDnia), ref fOdDnia, value); }
        }

        private DateTime fDoDnia;
        /// <summary>Last day of the period the waste was collected in.</summary>
        public DateTime DoDnia
        {
            get { return fDoDnia; }
            set { SetPropertyValue(nameof(DoDnia), ref fDoDnia, value); }
        }

        private xKontrahent fKontrahent;
        /// <summary>
        /// Who the waste goes to; the certificate lists recipients of type 3 and entrepreneurs of
        /// type 6 as its destinations.
        /// </summary>
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        }

        /// <summary>
        /// Use this constructor to create lines inside a specific unit of work; the parameterless
        /// one binds to XPO's default session.
        /// </summary>
        public DPO2_Pozycja(Session session)
            : base(session)
        {

        }

        public DPO2_Pozycja()
            : base()
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

    }
}
