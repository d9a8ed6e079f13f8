/*
 * Persistent consumption record that can belong to a substance document (Dokument) and to a fuel
 * source (DokumentPaliwo) through two separate associations. Besides the stored period type, type
 * code, amount, unit and year, it exposes read-only display properties that are not stored. Okres
 * renders the period, PobierzTyp gives the type's label, and Paliwo and Ilosc show PobierzTyp and
 * Zuzycie under other names.
 */
using DevExpress.Xpo;
using System;
using Allemex.Utils;

namespace Allemex.Oplaty
{
    [OptimisticLocking(true)]
    public class ZrodloPowstania_Zuzycie : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }
        private int fTypOkresu;
        public int TypOkresu
        {
            get { return fTypOkresu; }
            set { SetPropertyValue<int>(nameof(TypOkresu), ref fTypOkresu, value); }
        }
        private int fTyp;
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
        }
        [NonPersistent]
        public String Okres
        {
            get
            {
                // Only period type 4 has a label: the year, a space, then
                // Tlumaczenia.Pobierz_Tekst("rok"). For example, Rok 2021 gives "2021 " followed
                // by that translation. Every other type gives an empty string.
                switch (this.TypOkresu)
                {                  
                    case 4: return this.Rok.ToString() + " " + ClassLibrary1.Tlumaczenia.Pobierz_Tekst("rok");
                    default: return "";
                }
            }
        }
        [NonPersistent]
        public String PobierzTyp
        {
            get
            {
                // Only Typ 1 has a label, and it is fixed text that is not translated. Any other
                // code gives an empty string.
                switch (this.Typ)
                {
                    case 1: return "Oleje silnikowe";
                    default: return "";
                }
            }
        }
        private decimal fZuzycie;
        public decimal Zuzycie
        {
            get { return fZuzycie; }
            set { SetPropertyValue<decimal>(nameof(Zuzycie), ref fZuzycie, value); }
        }
        private string fJednostka;
        [Size(255)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); }
        }
        /// <summary>
        /// Stored as a decimal, so Okres prints it with decimal's ToString; a value saved with a
        /// fractional scale keeps that scale in the text.
        /// </summary>
        private decimal fRok;
        public decimal Rok
        {
            get { return fRok; }
            set { SetPropertyValue<decimal>(nameof(Rok), ref fRok, value); }
        }
        private ZrodloPowstania_Substancja fDokument;
        /// <summary>
        /// Each association name must match its parent's collection, and either link may be left
        /// null.
        /// </summary>
        [Association("ZrodloPowstania_Substancja-ZrodloPowstania_Zuzycie")]
        public ZrodloPowstania_Substancja Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<ZrodloPowstania_Substancja>(nameof(Dokument), ref fDokument, value); }
        }
        private ZrodloPowstania fDokumentPaliwo;
        [Association("ZrodloPowstania-ZrodloPowstania_Zuzycie")]
        public ZrodloPowstania DokumentPaliwo
        {
            get { return fDokumentPaliwo; }
            set { SetPropertyValue<ZrodloPowstania>(nameof(DokumentPaliwo), ref fDokumentPaliwo, value); }
        }
        /// <summary>
        /// The fuel is the kind's name and the amount its consumption.
        /// </summary>
        [NonPersistent]
        public string Paliwo { get { return PobierzTyp; } }
        [NonPersistent]
        public decimal Ilosc { get { return Zuzycie; } }
        public ZrodloPowstania_Zuzycie() : base() { }
        public ZrodloPowstania_Zuzycie(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
