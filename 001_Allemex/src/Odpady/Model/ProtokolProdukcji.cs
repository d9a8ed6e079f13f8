/*
 * Defines three XPO persistent classes: a production protocol and two kinds of child line, source
 * lines and produced lines, each holding a weighed container and an amount of goods. The protocol
 * owns both line collections through aggregated associations, and each line points back to it
 * through its Dokument property. Przelicz is the only calculation. It totals the produced lines
 * into IloscOtrzymana and then stamps one produced line with the share, in percent, of the lines
 * whose name contains "granulat". Source lines are stored alongside but take no part in that
 * calculation.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Turns XPO optimistic locking on for this class, so saving a copy that another session
    /// changed after it was loaded fails instead of silently overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolProdukcji : XPLiteObject
    {
        int fId;
        /// <summary>
        /// With Key(true) the database generates the value when the object is first saved, so a
        /// new, unsaved protocol still reads 0 here.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        string fUUID;
        [DisplayName("UUID"), Size(255)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        ProtokolProdukcji_SeriaNumeracji fSeria;
        [DisplayName("Seria")]
        public ProtokolProdukcji_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<ProtokolProdukcji_SeriaNumeracji>("Seria", ref fSeria, value); }
        }

        /// <summary>
        /// Numer is stored exactly as assigned; nothing in this class builds it from Seria and
        /// NumerWewnetrzny, so code that sets one must keep the other in step.
        /// </summary>
        string fNumer;
        [DisplayName("Numer"), Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        string fNumerWewnetrzny;
        /// <summary>
        /// The number within the series; the series puts its prefix before it to make Numer.
        /// </summary>
        [DisplayName("Numer wewnętrzny"), Size(50)]
        public string NumerWewnetrzny
        {
            get { return fNumerWewnetrzny; }
            set { SetPropertyValue<string>("NumerWewnetrzny", ref fNumerWewnetrzny, value); }
        }

        bool fPrzyjecie;
        /// <summary>
        /// An intake protocol (material taken in for production); its number starts with the
        /// origin of its group.
        /// </summary>
        [DisplayName("Przyjęcie")]
        public bool Przyjecie
        {
            get { return fPrzyjecie; }
            set { SetPropertyValue<bool>("Przyjecie", ref fPrzyjecie, value); }
        }

        ProtokolProdukcji_Grupa fGrupa;
        [DisplayName("Grupa")]
        public ProtokolProdukcji_Grupa Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue<ProtokolProdukcji_Grupa>("Grupa", ref fGrupa, value); }
        }

        /// <summary>
        /// DateTime here is not nullable, so a date that was never assigned reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        DateTime fDataRozpoczecia;
        [DisplayName("DataRozpoczecia")]
        public DateTime DataRozpoczecia
        {
            get { return fDataRozpoczecia; }
            set { SetPropertyValue<DateTime>("DataRozpoczecia", ref fDataRozpoczecia, value); }
        }

        DateTime fDataZakonczenia;
        [DisplayName("DataZakonczenia")]
        public DateTime DataZakonczenia
        {
            get { return fDataZakonczenia; }
            set { SetPropertyValue<DateTime>("DataZakonczenia", ref fDataZakonczenia, value); }
        }

        bool fZakonczony;
        [DisplayName("Zakonczony")]
        public bool Zakonczony
        {
            get { return fZakonczony; }
            set { SetPropertyValue<bool>("Zakonczony", ref fZakonczony, value); }
        }

        /// <summary>
        /// Zatwierdzony, DataZatwierdzenia and Zatwierdzil are independent fields; setting the flag
        /// does not fill the date or the user, and the class does not check that they agree.
        /// </summary>
        bool fZatwierdzony;
        [DisplayName("Zatwierdzony")]
        public bool Zatwierdzony
        {
            get { return fZatwierdzony; }
            set { SetPropertyValue<bool>("Zatwierdzony", ref fZatwierdzony, value); }
        }

        DateTime fDataZatwierdzenia;
        [DisplayName("DataZatwierdzenia")]
        public DateTime DataZatwierdzenia
        {
            get { return fDataZatwierdzenia; }
            set { SetPropertyValue<DateTime>("DataZatwierdzenia", ref fDataZatwierdzenia, value); }
        }

        string fZatwierdzil;
        [DisplayName("Zatwierdzil"), Size(255)]
        public string Zatwierdzil
        {
            get { return fZatwierdzil; }
            set { SetPropertyValue<string>("Zatwierdzil", ref fZatwierdzil, value); }
        }

        decimal fIloscWsadu;
        [DisplayName("Ilość wsadu")]
        public decimal IloscWsadu
        {
            get { return fIloscWsadu; }
            set { SetPropertyValue<decimal>("IloscWsadu", ref fIloscWsadu, value); }
        }

        /// <summary>
        /// Przelicz overwrites this value with the total of the produced lines, so an amount typed
        /// in by hand is lost on the next recalculation.
        /// </summary>
        decimal fIloscOtrzymana;
        [DisplayName("Ilość otrzymana")]
        public decimal IloscOtrzymana
        {
            get { return fIloscOtrzymana; }
            set { SetPropertyValue<decimal>("IloscOtrzymana", ref fIloscOtrzymana, value); }
        }

        /// <summary>
        /// Aggregated means that deleting the protocol also deletes its lines. The association name
        /// pairs each collection with the Dokument property on its line class, so setting a line's
        /// Dokument adds that line to the matching collection.
        /// </summary>
        [Aggregated, Association("ProtokolProdukcji-ProtokolProdukcji_PozycjaZrodlowa")]
        public XPCollection<ProtokolProdukcji_PozycjaZrodlowa> PozycjeZrodlowe { get { return GetCollection<ProtokolProdukcji_PozycjaZrodlowa>("PozycjeZrodlowe"); } }
        [Aggregated, Association("ProtokolProdukcji-ProtokolProdukcji_PozycjaWytworzona")]
        public XPCollection<ProtokolProdukcji_PozycjaWytworzona> PozycjeWytworzone { get { return GetCollection<ProtokolProdukcji_PozycjaWytworzona>("PozycjeWytworzone"); } }

        public ProtokolProdukcji(Session session)
            : base(session)
        { }

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session instead of one
        /// passed in.
        /// </summary>
        public ProtokolProdukcji() : base() { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database; defaults for new protocols belong here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }


        /// <summary>
        /// The order matters because PrzeliczUdzialProcentowy divides by IloscOtrzymana. Calling it
        /// alone would use whatever total was stored last.
        /// </summary>
        public void Przelicz()
        {
            IloscOtrzymana = PozycjeWytworzone.Sum(p => p.IloscTowaru);
            PrzeliczUdzialProcentowy();
        }

        public void PrzeliczUdzialProcentowy()
        {
            // The match ignores case because each name is lower-cased before the substring test.
            // For example, "Granulat PE" matches, and so does any name that merely contains the
            // word.
            var xPozycja = PozycjeWytworzone.FirstOrDefault(w => w.NazwaTowaru.ToLower().Contains("granulat"));
            // The zero check avoids a decimal DivideByZeroException when no goods were produced.
            // The sum covers every matching line, but only the first match receives the result.
            // Example: with granulat lines of 30 and 20 and a "folia" line of 50, Przelicz sets
            // IloscOtrzymana to 100, and the first granulat line gets 50 / 100 * 100 = 50. The
            // second granulat line keeps its old value.
            if (xPozycja != null && IloscOtrzymana != 0)
                PozycjeWytworzone.FirstOrDefault(w => w.NazwaTowaru.ToLower().Contains("granulat")).UdzialProcentowy = ((PozycjeWytworzone.Where(w => w.NazwaTowaru.ToLower().Contains("granulat")).Sum(p => p.IloscTowaru)) / IloscOtrzymana) * 100;
        }
    }

    /// <summary>
    /// A produced line, which the parent reaches through PozycjeWytworzone. It carries the same
    /// container and weighing fields as a source line, plus Zsyp, Zawartosc and the granulat share.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolProdukcji_PozycjaWytworzona : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        ProtokolProdukcji fDokument;
        /// <summary>
        /// Assigning Dokument also places the line in that protocol's PozycjeWytworzone collection,
        /// which is the set Przelicz sums.
        /// </summary>
        [DisplayName("Dokument"), Association("ProtokolProdukcji-ProtokolProdukcji_PozycjaWytworzona")]
        public ProtokolProdukcji Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<ProtokolProdukcji>("Dokument", ref fDokument, value); }
        }

        DateTime fCzasWazenia;
        [DisplayName("CzasWazenia")]
        public DateTime CzasWazenia
        {
            get { return fCzasWazenia; }
            set { SetPropertyValue<DateTime>("CzasWazenia", ref fCzasWazenia, value); }
        }

        string fKontener_KodKreskowy;
        [DisplayName("Kontener_KodKreskowy"), Size(255)]
        public string Kontener_KodKreskowy
        {
            get { return fKontener_KodKreskowy; }
            set { SetPropertyValue<string>("Kontener_KodKreskowy", ref fKontener_KodKreskowy, value); }
        }

        decimal fKontener_Tara;
        [DisplayName("Kontener_Tara")]
        public decimal Kontener_Tara
        {
            get { return fKontener_Tara; }
            set { SetPropertyValue<decimal>("Kontener_Tara", ref fKontener_Tara, value); }
        }

        decimal fKontener_Masa;
        [DisplayName("Kontener_Masa")]
        public decimal Kontener_Masa
        {
            get { return fKontener_Masa; }
            set { SetPropertyValue<decimal>("Kontener_Masa", ref fKontener_Masa, value); }
        }

        /// <summary>
        /// This is the only line value Przelicz reads for the totals. Kontener_Tara and
        /// Kontener_Masa are stored beside it, but nothing here derives IloscTowaru from them.
        /// </summary>
        decimal fIloscTowaru;
        [DisplayName("IloscTowaru")]
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); }
        }

        /// <summary>
        /// Besides naming the goods, this field decides whether the line counts as granulat in
        /// PrzeliczUdzialProcentowy.
        /// </summary>
        string fNazwaTowaru;
        [DisplayName("NazwaTowaru"), Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        string fUzytkownik;
        [DisplayName("Uzytkownik"), Size(255)]
        public string Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue<string>("Uzytkownik", ref fUzytkownik, value); }
        }
        string fZsyp;
        [DisplayName("Zsyp"), Size(255)]
        public string Zsyp
        {
            get { return fZsyp; }
            set { SetPropertyValue<string>("Zsyp", ref fZsyp, value); }
        }

        decimal fZawartosc;
        [DisplayName("Zawartosc")]
        public decimal Zawartosc
        {
            get { return fZawartosc; }
            set { SetPropertyValue<decimal>("Zawartosc", ref fZawartosc, value); }
        }
        /// <summary>
        /// Only the parent's recalculation writes this field, and only on the first granulat line;
        /// all other lines keep their previous value. With non-negative quantities the result lies
        /// between 0 and 100.
        /// </summary>
        decimal fUdzialProcentowy;
        [DisplayName("Udział procentowy granulatu")]
        public decimal UdzialProcentowy
        {
            get { return fUdzialProcentowy; }
            set { SetPropertyValue<decimal>("UdzialProcentowy", ref fUdzialProcentowy, value); }
        }

        public ProtokolProdukcji_PozycjaWytworzona(Session session)
            : base(session)
        { }

        public ProtokolProdukcji_PozycjaWytworzona() : base() { }
        /// <summary>
        /// Runs only for new produced lines, the same as the parent's hook; it currently adds
        /// nothing beyond the base behaviour.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }

    /// <summary>
    /// A source line, which the parent reaches through PozycjeZrodlowe. It has the container and
    /// weighing fields of a produced line but no granulat share. Nothing in this document sums
    /// these lines, so IloscWsadu is not computed from them.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolProdukcji_PozycjaZrodlowa : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        ProtokolProdukcji fDokument;
        /// <summary>
        /// Assigning Dokument adds the line to that protocol's PozycjeZrodlowe, and because the
        /// parent's collection is aggregated, the line is deleted together with the protocol.
        /// </summary>
        [DisplayName("Dokument"), Association("ProtokolProdukcji-ProtokolProdukcji_PozycjaZrodlowa")]
        public ProtokolProdukcji Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<ProtokolProdukcji>("Dokument", ref fDokument, value); }
        }

        DateTime fCzasWazenia;
        [DisplayName("CzasWazenia")]
        public DateTime CzasWazenia
        {
            get { return fCzasWazenia; }
            set { SetPropertyValue<DateTime>("CzasWazenia", ref fCzasWazenia, value); }
        }

        string fKontener_KodKreskowy;
        [DisplayName("Kontener_KodKreskowy"), Size(255)]
        public string Kontener_KodKreskowy
        {
            get { return fKontener_KodKreskowy; }
            set { SetPropertyValue<string>("Kontener_KodKreskowy", ref fKontener_KodKreskowy, value); }
        }

        decimal fKontener_Tara;
        [DisplayName("Kontener_Tara")]
        public decimal Kontener_Tara
        {
            get { return fKontener_Tara; }
            set { SetPropertyValue<decimal>("Kontener_Tara", ref fKontener_Tara, value); }
        }

        decimal fKontener_Masa;
        [DisplayName("Kontener_Masa")]
        public decimal Kontener_Masa
        {
            get { return fKontener_Masa; }
            set { SetPropertyValue<decimal>("Kontener_Masa", ref fKontener_Masa, value); }
        }

        /// <summary>
        /// Unlike the same field on produced lines, this amount does not feed IloscOtrzymana or any
        /// other total computed here.
        /// </summary>
        decimal fIloscTowaru;
        [DisplayName("IloscTowaru")]
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue<decimal>("IloscTowaru", ref fIloscTowaru, value); }
        }

        string fNazwaTowaru;
        [DisplayName("NazwaTowaru"), Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        string fUzytkownik;
        [DisplayName("Uzytkownik"), Size(255)]
        public string Uzytkownik
        {
            get { return fUzytkownik; }
            set { SetPropertyValue<string>("Uzytkownik", ref fUzytkownik, value); }
        }

        public ProtokolProdukcji_PozycjaZrodlowa(Session session)
            : base(session)
        { }

        public ProtokolProdukcji_PozycjaZrodlowa() : base() { }
        /// <summary>
        /// Like the other classes' hooks, this runs only when a new source line is created.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
