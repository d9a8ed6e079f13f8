using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;

namespace Allemex.Dodatki {
    /// <summary>
    /// XPO object storing one program open or close event with both local and NTP time.
    /// </summary>
    [OptimisticLocking(true)]
    public class HistoriaUruchomienZamkniec : XPLiteObject {
        int fId;
        DateTime fStartSystemu;
        DateTime fStartSystemuNTP;
        DateTime fData;
        DateTime fDataNTP;
        int fRodzajZdarzenia;

        #region --- Tworzenie obiektów 
        // ---------------------------------------------------------------------
        // Konstruktor
        // ---------------------------------------------------------------------
        public HistoriaUruchomienZamkniec(Session session) : base(session) { }
        /// <summary>
        /// Parameterless constructor creates the object without a passed session.
        /// </summary>
        public HistoriaUruchomienZamkniec() { }
        // ---------------------------------------------------------------------
        // AfterConstruction
        // ---------------------------------------------------------------------
        public override void AfterConstruction() { base.AfterConstruction(); }
        #endregion
        /// <summary>
        /// v13.0924 3.08.2020 - pobiera datę startu systemu
        /// </summary>
        /// <param name="DataBiezaca"></param>
        /// <returns></returns>
        public static DateTime PobierzDateStartuSystemu(DateTime DataBiezaca) {
            // TickCount is milliseconds since Windows started and wraps to negative after about
            // 24.9 days, which would move the result forward in time.
            long milliseconds = Environment.TickCount;
            TimeSpan span = TimeSpan.FromMilliseconds(milliseconds);

            // Example: DataBiezaca 12:00:00 and TickCount 3 600 000 give 11:00:00, the moment the
            // machine booted.
            return DataBiezaca.AddMilliseconds(0 - span.TotalMilliseconds);
        }

        /// <summary>
        /// v13.0924 3.08.2020 - pobiera datę z serwera z pomocą protokołu NTP
        /// 21/04/2021 - dodane zapisanie czasu UTC
        /// </summary>
        /// <returns></returns>
        public static DateTime PobierzCzasNTP() {
            // An NTP packet is 48 bytes; the transmit timestamp seconds begin at byte 40.
            const byte ntpMessageSize = 48;
            const byte offSetIn = 40;

            // Seconds, not days, between 1900-01-01 and 1970-01-01, converting NTP's epoch to the
            // 1970 base used below.
            const long daysFrom1900To1970 = 2208988800;

            byte[] ntpData = new byte[ntpMessageSize];

            ntpData[0] = 0x1B; // LeapIndicator = 0 (no warning), VersionNum = 3 (IPv4 only), Mode = 3 (Client Mode)

            // Pobiera dane bez potwierdzenia

            Socket Soc = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            IPEndPoint ipEndPointLocal = new IPEndPoint(IPAddress.Any, 0);
            // Takes the first address DNS returns; a lookup failure throws here, before the try
            // block.
            IPEndPoint ipEndPointTarget = new IPEndPoint(Dns.GetHostAddresses("0.pl.pool.ntp.org")[0], 123);

            Soc.Bind(ipEndPointLocal);
            // Waits at most 3 seconds for the reply; a timeout lands in the catch and yields
            // MinValue.
            Soc.ReceiveTimeout = 3000;
            try {
                Soc.SendTo(ntpData, ipEndPointTarget);
                Soc.Receive(ntpData);
            }
            catch {
                // DateTime.MinValue is the failure value callers must check for.
                return DateTime.MinValue;
            }

            // Only the low 4 bytes of the 8-byte read are used, the big-endian whole-seconds
            // field; the fraction is dropped.
            UInt32 intPart = SwapEndianness(BitConverter.ToUInt64(ntpData, offSetIn)); // Pobierz intiger

            DateTime Czas = DateTime.MinValue;
            try {
                // An NTP seconds value below the 1970 offset makes the unsigned subtraction wrap,
                // giving a huge value that AddSeconds rejects, so the catch returns MinValue.
                Czas = new DateTime(1970, 1, 1).AddSeconds(intPart - daysFrom1900To1970);
            }
            catch {
                return DateTime.MinValue;
            }
            finally {
                // Sekwencja wykonywana zawsze, lokalna lub NTP

                // Pobranie lokalnej daty i czasu UTC
                System.DateTime DataUTC = System.DateTime.UtcNow;

                // Pobranie czasu bieżącego z definicji stacji roboczej
                System.DateTime Data = Allemex.Global.Parametry.Aktualizacja_Czas_Biezacy();
                // Runs on every path, including failure; the message box is shown only in debug builds.
#if DEBUG
                XtraMessageBox.Show(Czas.ToString() + "\n" + Data.ToString() + "\n" + DataUTC.ToString());
#endif
            }

            return Czas;
        }

        static uint SwapEndianness(ulong x) {
            // Reverses the four low bytes, turning network order into the machine's little-endian
            // value.
            return (uint)(((x & 0xff000000) >> 24) |
               ((x & 0x00ff0000) >> 8) |
               ((x & 0x0000ff00) << 8) |
               ((x & 0x000000ff) << 24));
        }

        /// <summary>
        /// v13.0924 4.08.2020 - zapisanie otwarcia okna programu
        /// v18.0004 - aktualizacja danych okna
        /// </summary>
        public static void ZapiszDateOtwarcia() {
            // The record is built in a new session and saved at the end.
            HistoriaUruchomienZamkniec Rekord = new HistoriaUruchomienZamkniec(DostepDoDanych.GenerujSesje());

            // 0 means opening; RodzajZdarzenia_Opis maps the codes to text.
            Rekord.RodzajZdarzenia = 0;
            Rekord.StartSystemu = Global.DataUruchomieniaProgramu;
            Rekord.StartSystemuNTP = Global.DataUruchomieniaProgramuNTP;
            // Data holds the program start time, not the moment of this event.
            Rekord.Data = Global.DataUruchomieniaProgramu;
            Rekord.DataNTP = Global.DataUruchomieniaProgramuNTP;
            Rekord.Save();
        }

        /// <summary>
        /// v13.0924 4.08.2020 - zapisanie zamkniecia okna programu
		/// v18.0004 - aktualizacja danych okna
        /// </summary>
        public static void ZapiszDateZamkniecia() {
            HistoriaUruchomienZamkniec Rekord = new HistoriaUruchomienZamkniec(DostepDoDanych.GenerujSesje());

            // 1 means closing.
            Rekord.RodzajZdarzenia = 1;
            Rekord.StartSystemu = Global.DataUruchomieniaProgramu;
            Rekord.StartSystemuNTP = Global.DataUruchomieniaProgramuNTP;
            // Closing records the start times too, so both rows of one run carry the same times.
            Rekord.Data = Global.DataUruchomieniaProgramu;
            Rekord.DataNTP = Global.DataUruchomieniaProgramuNTP;
            Rekord.Save();
        }

        /// <summary>
        /// v13.0924 4.08.2020 - identyfikator rekordu
        /// </summary>
        [Key(true)]
        public int Id {
            get => fId;
            set => fId = value;
        }
        /// <summary>
        /// v13.0924 3.08.2020 - czas uruchomienia systemu
        /// </summary>
        public DateTime StartSystemu {
            get => fStartSystemu;
            set => fStartSystemu = value;
        }
        /// <summary>
        /// v13.0924 3.08.2020 - czas uruchomienia systemu NTP
        /// </summary>
        public DateTime StartSystemuNTP {
            get => fStartSystemuNTP;
            set => fStartSystemuNTP = value;
        }
        /// <summary>
        /// v13.0924 3.08.2020 - czas życia sesji
        /// </summary>
        public DateTime Data {
            get => fData;
            set => fData = value;
        }
        /// <summary>
        /// v13.0924 3.08.2020 - czas życia sesji
        /// </summary>
        public DateTime DataNTP {
            get => fDataNTP;
            set => fDataNTP = value;
        }
        /// <summary>
        /// v13.0924 3.08.2020 - rodzaj zdarzenia
        /// </summary>
        public int RodzajZdarzenia {
            get => fRodzajZdarzenia;
            set => fRodzajZdarzenia = value;
        }
        /// <summary>
        /// v13.0924 3.08.2020 - rodzaj zdarzenia
        /// </summary>
        [NonPersistent]
        public String RodzajZdarzenia_Opis {
            // Any code other than 0 or 1 is shown as unknown.
            get {
                switch (RodzajZdarzenia) {
                    case 0: return "Otwarcie programu";
                    case 1: return "Zamkniącie programu";
                    default: return "Nieznany";
                }
            }
        }
    }
}
