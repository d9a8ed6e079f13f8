/*
 * Persistent XPO record for one stop on a Trasa. It holds the route it belongs to, an xKontrahent,
 * an Lp number, contact and address fields, a driver comment, a Zlecony flag and an integer
 * status. Every setter goes through SetPropertyValue, so XPO tracks the change for saving and
 * raises a property-change notification. Zlecony_Opis is read-only text derived from Zlecony
 * through a persistent alias. Optimistic locking guards against concurrent edits of the same
 * point.
 */
using System;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>
    /// XPO keeps a lock field for this class. Saving a copy that another session changed after it
    /// was loaded raises a locking exception instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class Trasa_Punkt : DevExpress.Xpo.XPLiteObject
    {
        /// <summary>
        /// These backing fields should only be changed through the property setters, or XPO will
        /// not notice the change.
        /// </summary>
        int fId;
        Trasa fTrasa;
        xKontrahent fKontrahent;
        int fLp;
        string fKomentarz_Kierowca;
        string fTelefon;
        string fOsobaKontaktowa;
        DateTime fDataZgloszenia;
        string fAdres_KodPocztowy;
        string fAdres_Miejscowosc;
        string fAdres_NrDomu;
        string fAdres_NrLokalu;
        string fAdres_Ulica;
        bool fZlecony;
        int fStatus;

        /// <summary>
        /// Key(true) makes Id generated on the first save, so a new object holds 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        /// <summary>
        /// XPO pairs the two ends of a relation by this name, so renaming it here also requires
        /// renaming the matching end.
        /// </summary>
        [Association("Trasa_PunktReferencesTrasa")]
        public Trasa Trasa
        {
            get { return fTrasa; }
            set { SetPropertyValue<Trasa>("Trasa", ref fTrasa, value); }
        }
        /// <summary>
        /// Reference to an xKontrahent with no association attribute, so it is stored as a plain
        /// reference column.
        /// </summary>
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        public int Lp
        {
            get { return fLp; }
            set { SetPropertyValue<int>("Lp", ref fLp, value); }
        }
        /// <summary>
        /// Size sets the column length in characters when XPO builds the schema: 512 here, and 255
        /// or 20 on the other strings.
        /// </summary>
        [Size(512)]
        public string Komentarz_Kierowca
        {
            get { return fKomentarz_Kierowca; }
            set { SetPropertyValue<string>("Komentarz_Kierowca", ref fKomentarz_Kierowca, value); }
        }
        [Size(255)]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue<string>("Telefon", ref fTelefon, value); }
        }
        [Size(255)]
        [DisplayName("Osoba kontaktowa")]
        public string OsobaKontaktowa
        {
            get { return fOsobaKontaktowa; }
            set { SetPropertyValue<string>("OsobaKontaktowa", ref fOsobaKontaktowa, value); }
        }
        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        [DisplayName("Data zgłoszenia")]
        public DateTime DataZgloszenia
        {
            get { return fDataZgloszenia; }
            set { SetPropertyValue<DateTime>("DataZgloszenia", ref fDataZgloszenia, value); }
        }
        [Size(20)]
        public string Adres_KodPocztowy
        {
            get { return fAdres_KodPocztowy; }
            set { SetPropertyValue<string>("Adres_KodPocztowy", ref fAdres_KodPocztowy, value); }
        }
        [Size(255)]
        public string Adres_Miejscowosc
        {
            get { return fAdres_Miejscowosc; }
            set { SetPropertyValue<string>("Adres_Miejscowosc", ref fAdres_Miejscowosc, value); }
        }
        [Size(20)]
        public string Adres_NrDomu
        {
            get { return fAdres_NrDomu; }
            set { SetPropertyValue<string>("Adres_NrDomu", ref fAdres_NrDomu, value); }
        }
        [Size(20)]
        public string Adres_NrLokalu
        {
            get { return fAdres_NrLokalu; }
            set { SetPropertyValue<string>("Adres_NrLokalu", ref fAdres_NrLokalu, value); }
        }
        [Size(255)]
        public string Adres_Ulica
        {
            get { return fAdres_Ulica; }
            set { SetPropertyValue<string>("Adres_Ulica", ref fAdres_Ulica, value); }
        }
        public bool Zlecony
        {
            get { return fZlecony; }
            set { SetPropertyValue<bool>("Zlecony", ref fZlecony, value); }
        }

        /// <summary>
        /// XPO evaluates this expression: Zlecony true gives 'Zlecony' and false gives 'Stały'.
        /// Because it is an alias, it can also be used in criteria and sorting.
        /// </summary>
        [PersistentAlias("Iif([Zlecony] = True, 'Zlecony', 'Stały')")]
        public string Zlecony_Opis
        {
            get {
                object tempObject = EvaluateAlias("Zlecony_Opis");
                // If evaluation returns null, the getter falls back to 'Stały', the same text as
                // the false branch.
                if (tempObject != null) { 
                    return (string)tempObject;
                }
                else {
                    return "Stały";            
                }            
            }
        }

        /// <summary>
        /// Plain integer, with no mapping of its values defined in this class.
        /// </summary>
        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue<int>("Status", ref fStatus, value); }
        }

        /// <summary>
        /// Usual constructor, which binds the object to the session that loads and saves it.
        /// </summary>
        public Trasa_Punkt(Session session) : base(session) { }
        public Trasa_Punkt() { }
        public override void AfterConstruction()
        {
            // XPO calls this only for newly created objects, not for ones loaded from the
            // database, so defaults set here never overwrite stored values.
            base.AfterConstruction();
            // Place here your initialization code.
        }
    }
}
