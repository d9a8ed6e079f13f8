/*
 * Stores one transport order as an XPO record. It holds the order's numbering series, issuing firm
 * and branch, the advice-of-delivery day and hours, vehicle, driver, distance and cost, status,
 * archive and flag markers, invoice numbers, carrier and PPS protocol. Each scalar and reference
 * property writes through SetPropertyValue, so XPO tracks the change and, with optimistic locking,
 * detects conflicting saves. The order reaches its pick-up orders through a named association. A
 * few non-persistent properties build display text from the stored fields, and Oddzial fills
 * itself on first read with the branch marked as default.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;

using Allemex.Narzedzia;
using Allemex.Kontrahenci;
using Allemex.Ustawienia;

namespace Allemex.Odpady
{
    /// <summary>
    /// With optimistic locking XPO keeps a row version, so saving an order that another session
    /// changed after it was loaded fails instead of overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class ZlecenieTransportowe : XPLiteObject
    {
        /// <summary>
        /// Backing fields of the stored properties. Each is written through SetPropertyValue so
        /// that XPO records the change; the one exception is the Oddzial getter, which assigns
        /// fOddzial directly.
        /// </summary>
        int fId;
        ZlecenieTransportowe_SeriaNumeracji fSeria;
        xPieczatka fFirma;
        Kontrahenci.DefinicjaOddzialu fOddzial;
        bool fAwizo;
        int fAwizo_Rodzaj;
        string fAwizo_Rodzaj_Opis;
        DateTime fAwizo_Data;
        DateTime fAwizo_GodzinaOd;
        DateTime fAwizo_GodzinaDo;
        string fNumer;
        DateTime fDataUtworzenia;
        DateTime fDataRealizacji;
        decimal fIloscSzacunkowa;
        decimal fIloscKM;
        decimal fKosztTransportu;
        string fRodzajSamochodu;
        string fKierowca;
        string fNumerRejestracyjny;
        int fStatus;
        string fStatus_Opis;
        bool fArchiwum;
        int fFlaga;
        bool fRefaktura;
        string fRefaktura_Numer;
        string fNumerFaktury;
        xKontrahent fPrzewoznik;
        int fPrzewoznik_Rodzaj;
        string fKomentarz;
        string fWystawil;
        string fDodatkowe;
        ZSEiE.PPS_3 fProtokol;

        /// <summary>
        /// The order is loaded, saved and deleted through the session passed here. The list form
        /// passes the shared program session, and the PPS command passes a separate UnitOfWork.
        /// </summary>
        public ZlecenieTransportowe(Session session) : base(session)
        {
        }

        /// <summary>
        /// Without a session argument, XPO attaches the object to its default session.
        /// </summary>
        public ZlecenieTransportowe() : base()
        {
        }


        /// <summary>
        /// XPO calls this only for objects created in code, not for ones loaded from the database,
        /// so per-order defaults for new records would go here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Builds a three-line address when the carrier kind is 0 (Wlasny): the issuing firm's
        /// name, then its street and unit, then its postcode and town. Any other kind gives the
        /// carrier contractor's full description and street on two lines. Without a Firma the
        /// result is an empty string, even when a carrier is set.
        /// </summary>
        [NonPersistent]
        public string Przewoznik_Opis
        {
            get
            {
                if (Firma != null)
                {
                    if (Przewoznik_Rodzaj == (int)Rodzaj_Przewoznika.Wlasny)
                        return String.Concat(Firma.Opis,Environment.NewLine, Firma.Opis_Ulica," ",Firma.Opis_Lokal, Environment.NewLine, Firma.Opis_KodPocztowy," ",Firma.Opis_Miejscowosc);
                    else
                        return String.Concat(Przewoznik.OpisPelny, Environment.NewLine, Przewoznik.Ulica_Opis);
                }

                return "";
            }
        }

        /// <summary>
        /// Only the time of day of the two DateTime fields is shown, in 24-hour form, e.g.
        /// 08:00-14:30. An hour field that was never set holds DateTime.MinValue and shows as
        /// 00:00.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public string Awizacja_Godziny
        {
            get
            {
                return String.Concat(Awizo_GodzinaOd.ToString("HH:mm"), "-", Awizo_GodzinaDo.ToString("HH:mm"));
            }
        }

        public void Przelicz()
        {

        }


        public void Drukuj(bool Podglad, string UUID)
        {
        }

        public static void SprawdzWydruki()
        {
            XPCollection<ZlecenieTransportowe> Lista = new XPCollection<ZlecenieTransportowe>(Program.ProgramBazaDanych);

            foreach (ZlecenieTransportowe Pozycja in Lista)
            {

            }
        }

        /// <summary>
        /// Key(true) lets XPO generate the key on the first save, so a new order reads Id 0 until
        /// then; the PPS command refetches orders by this value.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }

        public ZlecenieTransportowe_SeriaNumeracji Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }

        public xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue("Firma", ref fFirma, value); }
        }

        [DisplayName("Oddział")]
        public DefinicjaOddzialu Oddzial
        {
            get
            {
                // A stored null is replaced on first read by the default (main) branch. The
                // field is set directly, so XPO does not mark the record as changed.
                if (fOddzial == null)
                {
                    // FindObject returns null when no branch has Domyslny set; the field then
                    // stays null and the query runs again on every read.
                    fOddzial = Session.FindObject<DefinicjaOddzialu>(new BinaryOperator("Domyslny", true));
                }

                return fOddzial;
            }
            set
            {
                SetPropertyValue("Oddzial", ref fOddzial, value);
            }
        }


        /// <summary>
        /// Gives the text of the series' type, or "Zwykły" when the order has no series or its
        /// series has no type.
        /// </summary>
        [NonPersistent]
        public string Typ
        {
            get
            {
                if (Seria != null && Seria.Typ != null)
                    return Seria.Typ_Opis;

                return "Zwykły";
            }
        }

        public bool Awizo
        {
            get { return fAwizo; }
            set { SetPropertyValue("Awizo", ref fAwizo, value); }
        }

        public int Awizo_Rodzaj
        {
            get { return fAwizo_Rodzaj; }
            set { SetPropertyValue("Awizo_Rodzaj", ref fAwizo_Rodzaj, value); }
        }


        [Size(255)]
        public string Awizo_Rodzaj_Opis
        {
            get { return fAwizo_Rodzaj_Opis; }
            set { SetPropertyValue("Awizo_Rodzaj_Opis", ref fAwizo_Rodzaj_Opis, value); }
        }

        /// <summary>
        /// Awizo_Data holds the advice day. The two hour fields below are read only for their time
        /// of day, by Awizacja_Godziny.
        /// </summary>
        public DateTime Awizo_Data
        {
            get { return fAwizo_Data; }
            set { SetPropertyValue("Awizo_Data", ref fAwizo_Data, value); }
        }

        public DateTime Awizo_GodzinaOd
        {
            get { return fAwizo_GodzinaOd; }
            set { SetPropertyValue("Awizo_GodzinaOd", ref fAwizo_GodzinaOd, value); }
        }

        public DateTime Awizo_GodzinaDo
        {
            get { return fAwizo_GodzinaDo; }
            set { SetPropertyValue("Awizo_GodzinaDo", ref fAwizo_GodzinaDo, value); }
        }

        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }

        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        public DateTime DataRealizacji
        {
            get { return fDataRealizacji; }
            set { SetPropertyValue("DataRealizacji", ref fDataRealizacji, value); }
        }

        public decimal IloscSzacunkowa
        {
            get { return fIloscSzacunkowa; }
            set { SetPropertyValue("IloscSzacunkowa", ref fIloscSzacunkowa, value); }
        }

        public decimal IloscKM
        {
            get { return fIloscKM; }
            set { SetPropertyValue("IloscKM", ref fIloscKM, value); }
        }

        public decimal KosztTransportu
        {
            get { return fKosztTransportu; }
            set { SetPropertyValue("KosztTransportu", ref fKosztTransportu, value); }
        }


        [Size(255)]
        public string RodzajSamochodu
        {
            get { return fRodzajSamochodu; }
            set { SetPropertyValue("RodzajSamochodu", ref fRodzajSamochodu, value); }
        }

        [Size(255)]
        public string Kierowca
        {
            get { return fKierowca; }
            set { SetPropertyValue("Kierowca", ref fKierowca, value); }
        }

        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue("Status", ref fStatus, value); }
        }

        [Size(255)]
        public string Status_Opis
        {
            get { return fStatus_Opis; }
            set { SetPropertyValue("Status_Opis", ref fStatus_Opis, value); }
        }

        /// <summary>
        /// The list form will not open an archived order for editing, and it sets or clears this
        /// flag on every selected row when moving orders to or from the archive.
        /// </summary>
        public bool Archiwum
        {
            get { return fArchiwum; }
            set { SetPropertyValue("Archiwum", ref fArchiwum, value); }
        }

        /// <summary>
        /// The list form writes 1 or 0 here and colours rows by it: 1 yellow, 2 red, any other
        /// value the default look. Nothing in the list form writes 2.
        /// </summary>
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }

        public bool Refaktura
        {
            get { return fRefaktura; }
            set { SetPropertyValue("Refaktura", ref fRefaktura, value); }
        }

        [Size(255)]
        public string Refaktura_Numer
        {
            get { return fRefaktura_Numer; }
            set { SetPropertyValue("Refaktura_Numer", ref fRefaktura_Numer, value); }
        }

        [Size(255)]
        public string NumerFaktury
        {
            get { return fNumerFaktury; }
            set { SetPropertyValue("NumerFaktury", ref fNumerFaktury, value); }
        }

        public xKontrahent Przewoznik
        {
            get { return fPrzewoznik; }
            set { SetPropertyValue("Przewoznik", ref fPrzewoznik, value); }
        }

        /// <summary>
        /// Przewoznik_Opis compares this with Rodzaj_Przewoznika, and only 0 (Wlasny) switches the
        /// description to the issuing firm's address.
        /// </summary>
        public int Przewoznik_Rodzaj
        {
            get { return fPrzewoznik_Rodzaj; }
            set { SetPropertyValue("Przewoznik_Rodzaj", ref fPrzewoznik_Rodzaj, value); }
        }

        [Size(512)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        [Size(255)]
        public string Wystawil
        {
            get { return fWystawil; }
            set { SetPropertyValue("Wystawil", ref fWystawil, value); }
        }

        [Size(512)]
        public string Dodatkowe
        {
            get { return fDodatkowe; }
            set { SetPropertyValue("Dodatkowe", ref fDodatkowe, value); }
        }
       
        /// <summary>
        /// The list's PPS command sets this on the order and on each of its pick-ups, and it
        /// refuses to create a protocol for an order where this is already set.
        /// </summary>
        public ZSEiE.PPS_3 Protokol
        {
            get { return fProtokol; }
            set { SetPropertyValue("Protokol", ref fProtokol, value); }
        }
        
        /// <summary>
        /// The pick-up orders on the other end of the named association. The copy command
        /// duplicates each of them, and the PPS command takes the contractor and ordering party
        /// from the first one.
        /// </summary>
        [Association("ZlecenieOdbioru-ZlecenieTransportowe")]
        public XPCollection<ZlecenieOdbioru> Zlecenia
        {
            get { return GetCollection<ZlecenieOdbioru>("Zlecenia"); }
        }

        /// <summary>The texts of a series' order types (ZlecenieTransportowe_SeriaNumeracji.Typ).</summary>
        public static readonly System.Collections.Generic.Dictionary<int, string> ZlecenieTransportowe_Typ_Opisy = new System.Collections.Generic.Dictionary<int, string>
        {
            { 0, "Zwykły" },
            { 1, "Wewnętrzne" },
        };

        /// <summary>The order types of a series, as ZlecenieTransportowe_Typ_Opisy describes them.</summary>
        public enum xTyp { Zwykły = 0, Wewnętrzne = 1 }

        /// <summary>The carrier kinds stored in Przewoznik_Rodzaj: 0 own transport, 1 a carrier firm, 2 no carrier.</summary>
        public enum Rodzaj_Przewoznika { Wlasny = 0, Firma = 1, BrakPrzewoznika = 2 }

        /// <summary>The order states stored in Status.</summary>
        public enum xStatus { Przygotowywane = 0, Wyslane = 1 }

        /// <summary>True until the order is first stored.</summary>
        [NonPersistent]
        public bool Nowy
        {
            get { return Session.IsNewObject(this); }
        }

        Guid? fId_Przewoznik;
        /// <summary>The carrier picked in the order window (Nontheless.Kontrahent.IdKontrahenta).</summary>
        public Guid? Id_Przewoznik
        {
            get { return fId_Przewoznik; }
            set { SetPropertyValue("Id_Przewoznik", ref fId_Przewoznik, value); }
        }

        /// <summary>
        /// SizeAttribute.Unlimited maps to an unbounded binary column, so a saved grid layout of
        /// any length is stored whole.
        /// </summary>
        byte[] fWidokListy_Zlecenia_StanDanych;
        /// <summary>The layout of the order window's pick-up grid.</summary>
        [Size(SizeAttribute.Unlimited)]
        public byte[] WidokListy_Zlecenia_StanDanych
        {
            get { return fWidokListy_Zlecenia_StanDanych; }
            set { SetPropertyValue("WidokListy_Zlecenia_StanDanych", ref fWidokListy_Zlecenia_StanDanych, value); }
        }
    }
}
