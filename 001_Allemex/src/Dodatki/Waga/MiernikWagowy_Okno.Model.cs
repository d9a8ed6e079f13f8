/*
 * Copies the meter between xModel and the window's editors: PokazMiernik fills them, ZapiszMiernik
 * writes them back, with 0 standing for an unset speed or stop bits on both sides.
 */
using System;
using System.IO.Ports;

namespace Allemex.Dodatki.Waga
{
    /// <summary>
    /// The meter (xModel) in the window's editors: Load shows it, OK writes the editors back. The
    /// serial settings are kept as the values of SerialPort's Parity and StopBits, the speed in bps.
    /// </summary>
    public partial class MiernikWagowy_Okno
    {
        void PokazMiernik()
        {
            Porty.Properties.Items.AddRange(SerialPort.GetPortNames());
            Nazwa.Text = xModel.Nazwa;
            cmbJednostka.Text = xModel.Jednostka;
            MiernikSieciowy.Checked = xModel.MiernikSieciowy;
            Polecenie.Text = xModel.Polecenie;
            Porty.Text = xModel.PortCOM;
            PredkoscTransmisji.Text = xModel.SzybkoscTransmisji == 0 ? "" : xModel.SzybkoscTransmisji.ToString();
            // A stored value under 5, such as 0 on a new meter, shows as 5, and saving then stores
            // 5.
            BityDanych.Value = Math.Max(xModel.BityDanych, 5);
            // Parity 0 is Parity.None, so an unset parity shows as "None", not empty.
            Parzystosc.Text = ((Parity)xModel.Parzystosc).ToString();
            BityStopu.Text = xModel.BityStopu == 0 ? "" : ((StopBits)xModel.BityStopu).ToString();
            AdresIP.Text = xModel.AdresIP;
            Port.Value = xModel.Port;
        }

        void ZapiszMiernik()
        {
            xModel.Nazwa = Nazwa.Text;
            xModel.Jednostka = cmbJednostka.Text;
            xModel.MiernikSieciowy = MiernikSieciowy.Checked;
            xModel.Polecenie = Polecenie.Text;
            xModel.PortCOM = Porty.Text;
            // Empty or non-numeric text stores 0.
            xModel.SzybkoscTransmisji = int.TryParse(PredkoscTransmisji.Text, out int Predkosc) ? Predkosc : 0;
            xModel.BityDanych = (int)BityDanych.Value;
            // Parsing the shown enum name gives its number, e.g. "Even" gives 2; no selection
            // stores 0.
            xModel.Parzystosc = Parzystosc.SelectedIndex < 0 ? 0 : (int)Enum.Parse(typeof(Parity), Parzystosc.Text);
            xModel.BityStopu = BityStopu.SelectedIndex < 0 ? 0 : (int)Enum.Parse(typeof(StopBits), BityStopu.Text);
            xModel.AdresIP = AdresIP.Text;
            xModel.Port = (int)Port.Value;
        }
    }
}
