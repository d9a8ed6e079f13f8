/*
 * Keeps a document to be settled as a persistent XPO object: its invoice numbers, issue and due
 * dates, currency, VAT and gross amounts, the amount already settled and a reference to a
 * settlement method. Two unsaved values are worked out from these on every read: the amount still
 * owed and the days to the payment date.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>A document to be settled: its numbers, dates, amounts, what is settled and how it is paid.</summary>
    public class ToDoDokument : XPObject
    {
        public ToDoDokument(Session session) : base(session) { }

        string fNumer;
        public string Numer
        {
            get { return fNumer; }
            // Each setter names its property as a string, so a renamed property needs this text
            // changed to match, or change notification goes out under the old name.
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        string fNumerFVAT;
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue("NumerFVAT", ref fNumerFVAT, value); }
        }

        DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }

        DateTime fTerminPlatnosci;
        public DateTime TerminPlatnosci
        {
            get { return fTerminPlatnosci; }
            set { SetPropertyValue("TerminPlatnosci", ref fTerminPlatnosci, value); }
        }

        string fWaluta;
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue("Waluta", ref fWaluta, value); }
        }

        decimal fWartoscVAT;
        public decimal WartoscVAT
        {
            get { return fWartoscVAT; }
            set { SetPropertyValue("WartoscVAT", ref fWartoscVAT, value); }
        }

        decimal fRazemBrutto;
        public decimal RazemBrutto
        {
            get { return fRazemBrutto; }
            set { SetPropertyValue("RazemBrutto", ref fRazemBrutto, value); }
        }

        decimal fKwotaRozliczona;
        public decimal KwotaRozliczona
        {
            get { return fKwotaRozliczona; }
            set { SetPropertyValue("KwotaRozliczona", ref fKwotaRozliczona, value); }
        }

        DefinicjaMetodyRozliczenia fMetodaRozliczenia;
        public DefinicjaMetodyRozliczenia MetodaRozliczenia
        {
            get { return fMetodaRozliczenia; }
            set { SetPropertyValue("MetodaRozliczenia", ref fMetodaRozliczenia, value); }
        }

        /// <summary>What is left to pay.</summary>
        [NonPersistent]
        public decimal KwotaPozostala
        {
            // Not stored, so it follows every change of the two amounts; for example 1230.00 gross
            // less 1000.00 settled gives 230.00, and settling more than the gross gives a negative
            // result.
            get { return RazemBrutto - KwotaRozliczona; }
        }

        /// <summary>Days left to the payment date (below zero: overdue).</summary>
        [NonPersistent]
        public int PozostaloDni
        {
            // Both dates are cut to midnight so the time of day does not count; a due date of the
            // 10th read on the 12th gives -2, the value changes from day to day with no edit, and
            // an unset due date (year 1) gives a very large negative number.
            get { return (TerminPlatnosci.Date - DateTime.Today).Days; }
        }
    }

    /// <summary>A way of settling documents (cash, transfer, compensation).</summary>
    public class DefinicjaMetodyRozliczenia : XPObject
    {
        public DefinicjaMetodyRozliczenia(Session session) : base(session) { }

        string fNazwa;
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        public override string ToString()
        {
            // Lists and combo boxes show the method by its name; a method with no name set gives
            // null.
            return Nazwa;
        }
    }
}
