/*
 * Persists one weighing terminal's connection settings as an XPO record and groups the
 * per-terminal reading methods on it. Serial-line settings (data bits, baud rate, stop bits,
 * parity, COM port) and network settings (flag, IP address, port) sit beside a terminal type, a
 * command string and a unit. Each of these is stored through SetPropertyValue, so XPO sees every
 * change. The reading methods all return WynikWazenia_ViewModel: most take a SerialPort from the
 * caller, a few take nothing, and the static ones can reach no instance settings.
 * MiernikWagowy_Lista shows these records in a grid and passes them to an editor.
 */
using DevExpress.Xpo;
using System.IO.Ports;


namespace Allemex.Dodatki.Waga
{
    /// <summary>
    /// Turns on XPO's optimistic locking for this XPLiteObject. Saving a record that another
    /// session changed after this one loaded it then raises a lock exception instead of silently
    /// overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    public class MiernikWagowy : XPLiteObject
    {
        /// <summary>
        /// Backing fields for the persisted properties at the end of the class. Write them only
        /// through those properties, because SetPropertyValue is what marks the object modified and
        /// raises change notification.
        /// </summary>
        int fId;
        string fNazwa;
        int fBityDanych;
        int fSzybkoscTransmisji;
        int fBityStopu;
        int fParzystosc;
        string fPortCOM;
        int fTypTerminala;
        bool fMiernikSieciowy;
        string fAdresIP;
        int fPort;
        string fPolecenie;
        string fJednostka;
        /// <summary>
        /// Binds the object to the session it is loaded or created in; XPO uses this constructor
        /// when it builds objects from stored records.
        /// </summary>
        public MiernikWagowy(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// Without a session argument XPO attaches the object to its default session;
        /// MiernikWagowy_Lista uses this form when it adds a new record.
        /// </summary>
        public MiernikWagowy()
        { }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from storage, so
        /// defaults for new records belong after the base call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }

        public static XPCollection<MiernikWagowy> GenerujListe(DevExpress.Xpo.Session Sesja)
        {
            return null;
        }

        #region Rozne

        /// <summary>
        /// Being static, one value is shared by every instance and every thread in the process;
        /// NonPersistent keeps it out of the table.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Blad { get; set; }
        /// <summary>
        /// Computed text for the terminal type that is never stored. The list grid binds its
        /// read-only terminal column to this exact name, so renaming the property breaks that
        /// column.
        /// </summary>
        [NonPersistent, Delayed]
        public string TypTerminala_Opis
        {
            get
            {
                return null;
            }
        }

        public override string ToString()
        {
            return null;
        }

        #endregion

        #region Dane transmisji drutowej

        /// <summary>
        /// Works on whatever ComboBoxEdit is passed in and touches only that control, not any
        /// record.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Id)
        {

            // An index of -1 leaves the combo with no item selected.
            Lista.SelectedIndex = -1;
        }
        #endregion

        #region Odczyt wskazan

        /// <summary>
        /// Every reader in this region returns the same view-model type, so a caller consumes the
        /// result the same way whichever terminal it reads.
        /// </summary>
        public WynikWazenia_ViewModel PobierzDane(bool Podglad)
        {
            return null;
        }

        /// <summary>
        /// Serial readers like this one receive an existing SerialPort instead of building one from
        /// BityDanych, SzybkoscTransmisji and the other stored settings. Opening, configuring and
        /// closing the port therefore stay with the caller.
        /// </summary>
        public WynikWazenia_ViewModel PobierzDane_OHAUS_3000(SerialPort Port)
        {
            return null;
        }


        public WynikWazenia_ViewModel PobierzDane_SystecIT3ALIBI(bool Podglad)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_82ComfortALIBI(SerialPort Port, bool Podglad)
        {
            return null;
        }


        public WynikWazenia_ViewModel PobierzDane_DINI_ARGEO_DFW(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_LOCOSC_LP_7516(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_KPZ52E(SerialPort Port)
        {
            return null;
        }

        /// <summary>
        /// Static readers such as this one cannot reach instance fields, so record values like
        /// Jednostka or Polecenie cannot affect their result.
        /// </summary>
        public static WynikWazenia_ViewModel PobierzDane_Hiweigh_X3AM(SerialPort Port)
        {
            return null;
        }

        public static WynikWazenia_ViewModel PobierzDane_Axis4B(SerialPort Port)
        {


            return null;
        }

        public static WynikWazenia_ViewModel PobierzDane_CAISUN_XK315A1(SerialPort Port)
        {
            return null;
        }

        public static WynikWazenia_ViewModel PobierzDane_CAS_NT_200_Automat(SerialPort Port)
        {
            return null;
        }

        public static WynikWazenia_ViewModel PobierzDane_SchenckAutomat(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_RadwagPUEC31(SerialPort Port)
        {
            return null;
        }

        /// <summary>
        /// Readers without parameters, like this one, take neither a port nor a preview flag from
        /// the caller.
        /// </summary>
        public WynikWazenia_ViewModel PobierzDane_RhewaDisplay_Sieciowy()
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_ALLEMEX()
        {
            return null;
        }



        public WynikWazenia_ViewModel PobierzDane_IT3000M()
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_R420_Sieciowy()
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_KPZ51E(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_SCHENKBPLUS_TG(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_MatrixII(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_SCHENKBPLUS(SerialPort Port)
        {
            return null;
        }

        public static string ZamienNaString(string tekst)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_GSE_350(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_GSE_350_V2(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_GSE_250(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_83Plus(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_83Plus_Automat(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_82Basic(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_82BasicNaZadanie(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_Rhewa_82_Alpha(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_Rhewa_82_Comfort(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_Rhewa_82E_Plus(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_R_320(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_R_420(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_Metler_8530(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_WE2108(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_IT3000(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_PreciaMolen(SerialPort Port)
        {
            return null;
        }

        public WynikWazenia_ViewModel PobierzDane_IT3000_Automat(SerialPort Port)
        {
            return null;
        }

        public static WynikWazenia_ViewModel PobierzDane_SOEHNLE_3010(SerialPort Port)
        {
            return null;
        }

        public static WynikWazenia_ViewModel PobierzDane_WE2110(SerialPort Port)
        {
            return null;
        }

        public static WynikWazenia_ViewModel MetlerToledo_IND310(SerialPort Port)
        {
            return null;
        }

        public static WynikWazenia_ViewModel PobierzDane_BA150CK(SerialPort Port)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Key(true) makes XPO generate the integer key on insert, so a new object carries the int
        /// default of 0 until it is saved.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        /// <summary>
        /// Size(255) sets the database column length XPO uses for this string when it creates the
        /// schema.
        /// </summary>
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }
        public int BityDanych { get { return fBityDanych; } set { SetPropertyValue<int>(nameof(BityDanych), ref fBityDanych, value); } }
        public int SzybkoscTransmisji { get { return fSzybkoscTransmisji; } set { SetPropertyValue<int>(nameof(SzybkoscTransmisji), ref fSzybkoscTransmisji, value); } }
        public int BityStopu { get { return fBityStopu; } set { SetPropertyValue<int>(nameof(BityStopu), ref fBityStopu, value); } }
        public int Parzystosc { get { return fParzystosc; } set { SetPropertyValue<int>(nameof(Parzystosc), ref fParzystosc, value); } }
        [Size(255)]
        public string PortCOM { get { return fPortCOM; } set { SetPropertyValue<string>(nameof(PortCOM), ref fPortCOM, value); } }
        public int TypTerminala { get { return fTypTerminala; } set { SetPropertyValue<int>(nameof(TypTerminala), ref fTypTerminala, value); } }
        /// <summary>
        /// DisplayName supplies the caption editors show for this property. Every record keeps both
        /// PortCOM and AdresIP/Port whichever way this flag is set.
        /// </summary>
        [DisplayName("Miernik sieciowy")]
        public bool MiernikSieciowy { get { return fMiernikSieciowy; } set { SetPropertyValue<bool>(nameof(MiernikSieciowy), ref fMiernikSieciowy, value); } }
        [Size(255)]
        public string AdresIP { get { return fAdresIP; } set { SetPropertyValue<string>(nameof(AdresIP), ref fAdresIP, value); } }
        public int Port { get { return fPort; } set { SetPropertyValue<int>(nameof(Port), ref fPort, value); } }
        [Size(255)]
        public string Polecenie { get { return fPolecenie; } set { SetPropertyValue<string>(nameof(Polecenie), ref fPolecenie, value); } }
        /// <summary>
        /// Size(20) gives the unit a much shorter column than the other strings, which use 255.
        /// </summary>
        [Size(20)]
        [DisplayName("Jednostka")]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue<string>(nameof(Jednostka), ref fJednostka, value); } }
    }
}
