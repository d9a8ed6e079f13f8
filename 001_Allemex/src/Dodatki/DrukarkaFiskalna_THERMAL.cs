/*
 * Drives a fiscal printer through one static serial port shared by every member. Polacz closes any
 * earlier connection, applies fixed line settings on COM2, attaches Port_DataReceived and opens
 * the port. The receipt, conversion and checksum methods return fixed values (true, null or a
 * space) and send nothing, so Polacz is the only member that touches the port.
 */
using System;

using System.IO.Ports;

using Allemex.Fiskalna;

namespace Allemex.Dodatki
{
    class DrukarkaFiskalna_THERMAL
    {
        #region Pola i właściwości
        /// <summary>
        /// Polacz reconfigures and reopens this same instance on every call instead of creating a
        /// new one.
        /// </summary>
        public static SerialPort Port = new SerialPort();

        public static string write { get; set; }
        public static string Komunikat { get; set; }
        public static int linia { get; set; }
        #endregion

        #region Commands
        public static bool DrukujParagon(Paragon_ViewModel paragon)
        {
            return true;
        }

        public static void PoczatekTransakcji(int linie)
        {
        }

        public static void LiniaParagonu(Paragon_Pozycja_ViewModel poz)
        {
        }

        public static void ZakonczenieTransakcji(decimal suma, decimal wplata)
        {
        }

        public static void Polacz()
        {
            //Zamykam port
            if (!(Port.PortName == null))
                Port.Close();

            //Opcje portu
            Port.PortName = "COM2";
            // These line settings must match the printer's own, or the bytes arrive garbled.
            Port.BaudRate = 9600;
            Port.DataBits = 8;
            Port.Parity = Parity.None;
            Port.StopBits = StopBits.One;
            Port.Handshake = Handshake.None;
            // Reads give up after 580 ms and writes after 1000 ms, throwing TimeoutException
            // instead of blocking.
            Port.ReadTimeout = 580;
            Port.WriteTimeout = 1000;

            // SerialPort raises this event on a secondary thread, not the caller's.
            Port.DataReceived += new SerialDataReceivedEventHandler(Port_DataReceived);

            try
            {
                Port.Open();
            }
            catch(Exception e)
            {
                // The caught exception is not kept as the inner exception, so only its message and
                // the port name reach the caller.
                throw new Exception("Nie udało się otworzyć portu " + Port.PortName + Environment.NewLine + "Błąd: " + e.Message);
            }
        }
        #endregion

        #region Metody
        public static string ZamienNaString(string tekst)
        {
            return null;
        }

        public static string ZamienNaHex(string tekst)
        {
            return null;
        }

        public static void WysunPapier(int linie)
        {
        }
        public static char Wybierz(char z)
        {
            return ' ';
        }

        public static char Stawka(int i)
        {
            return ' ';
        }

        #endregion

        #region Delegaty
        static void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
        }

        #endregion

        public static string SumaKontrolna(string komenda)
        {
            return null;
        }
    }
}
