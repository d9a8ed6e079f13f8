/*
 * Maps the schedule invoices to a three-level XPO tree: an invoice, its lines, and each line's
 * collected wastes with their quantities. Each Association name pairs a parent's collection with
 * the child's back-reference, so both sides must keep the same string. Aggregated makes the
 * children part of their parent, so deleting an invoice also deletes its lines and their wastes.
 * OptimisticLocking makes a save fail when another session changed the row after it was loaded.
 * The Bufor, Odwolana and Archiwalny flags are plain stored fields, and these classes do not
 * filter on them.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A sales invoice of the waste collection schedule: its lines list the wastes collected with
    /// their quantities. Invoices in the buffer, revoked or archived do not count.
    /// </summary>
    [OptimisticLocking(true)]
    public class tHarmonogramOdbioruOdpadow_Raport : XPLiteObject
    {
        /// <summary>
        /// The parameterless constructor puts the object in XPO's default session.
        /// </summary>
        public tHarmonogramOdbioruOdpadow_Raport() { }
        public tHarmonogramOdbioruOdpadow_Raport(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true) means the database assigns Id on the first save, so a new invoice has Id 0
        /// until it is committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue raises the change notification and marks the object as modified for
            // the next save.
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }
        bool fBufor;
        public bool Bufor
        {
            get { return fBufor; }
            set { SetPropertyValue(nameof(Bufor), ref fBufor, value); }
        }
        bool fOdwolana;
        public bool Odwolana
        {
            get { return fOdwolana; }
            set { SetPropertyValue(nameof(Odwolana), ref fOdwolana, value); }
        }
        bool fArchiwalny;
        public bool Archiwalny
        {
            get { return fArchiwalny; }
            set { SetPropertyValue(nameof(Archiwalny), ref fArchiwalny, value); }
        }

        /// <summary>
        /// Loads the lines whose Raport points to this invoice; adding a line to this collection
        /// sets its Raport.
        /// </summary>
        [Association("tHarmonogramOdbioruOdpadow_Raport-Pozycje"), Aggregated]
        public XPCollection<tHarmonogramOdbioruOdpadow_RaportPozycja> Pozycje => GetCollection<tHarmonogramOdbioruOdpadow_RaportPozycja>(nameof(Pozycje));
    }

    /// <summary>A line of a schedule invoice with the wastes it collected.</summary>
    [OptimisticLocking(true)]
    public class tHarmonogramOdbioruOdpadow_RaportPozycja : XPLiteObject
    {
        public tHarmonogramOdbioruOdpadow_RaportPozycja() { }
        public tHarmonogramOdbioruOdpadow_RaportPozycja(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        tHarmonogramOdbioruOdpadow_Raport fRaport;
        /// <summary>
        /// This must keep the same name as the association on Pozycje; renaming only one side
        /// breaks the pairing.
        /// </summary>
        [Association("tHarmonogramOdbioruOdpadow_Raport-Pozycje")]
        public tHarmonogramOdbioruOdpadow_Raport Raport
        {
            get { return fRaport; }
            set { SetPropertyValue(nameof(Raport), ref fRaport, value); }
        }

        /// <summary>
        /// Holds the wastes whose Pozycja points to this line; because it is aggregated, they are
        /// deleted together with the line.
        /// </summary>
        [Association("tHarmonogramOdbioruOdpadow_RaportPozycja-Odpady"), Aggregated]
        public XPCollection<tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad> Odpady => GetCollection<tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad>(nameof(Odpady));
    }

    /// <summary>A waste collected on a schedule invoice line, with the quantity collected.</summary>
    [OptimisticLocking(true)]
    public class tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad : XPLiteObject
    {
        public tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad() { }
        public tHarmonogramOdbioruOdpadow_RaportPozycjaOdpad(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }
        tHarmonogramOdbioruOdpadow_RaportPozycja fPozycja;
        /// <summary>
        /// This is the back-reference of Odpady on the line and must keep the same association
        /// name.
        /// </summary>
        [Association("tHarmonogramOdbioruOdpadow_RaportPozycja-Odpady")]
        public tHarmonogramOdbioruOdpadow_RaportPozycja Pozycja
        {
            get { return fPozycja; }
            set { SetPropertyValue(nameof(Pozycja), ref fPozycja, value); }
        }
        xKodOdpadu fOdpady;
        public xKodOdpadu Odpady
        {
            get { return fOdpady; }
            set { SetPropertyValue(nameof(Odpady), ref fOdpady, value); }
        }
        /// <summary>
        /// This quantity is a decimal, so fractional amounts are kept exactly, without binary
        /// rounding.
        /// </summary>
        decimal fIloscOdebrana;
        public decimal IloscOdebrana
        {
            get { return fIloscOdebrana; }
            set { SetPropertyValue(nameof(IloscOdebrana), ref fIloscOdebrana, value); }
        }
    }
}
