using System;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.BDO
{
    /// <summary>
    /// Register calls made for the program's documents. Each answers a Blad_ViewModel; the calls
    /// to the register itself go through BDO_Klient, and a register that can't be reached answers
    /// an error (LokalizacjaString.ZSinBDO_Blad3).
    /// </summary>
    public static partial class BDO_API
    {
        /// <summary>
        /// Fetches the register data of the equipment record card Id (group NumerGrupy, kind
        /// NumerRodzaju) as of Data. Funkcja, when given, gets the progress texts. A card without
        /// group or Id answers ZSinBDO_NoBDO2; a register that doesn't answer, ZSinBDO_Blad3 with
        /// the client's details; a register that answers but has no call for this card, ZSinBDO_NoBDO2.
        /// </summary>
        public static Blad_ViewModel BIT_BDO_PobierzDaneDoKEOZSEE(int Id, DateTime Data, string NumerGrupy, string NumerRodzaju, dsOverlayTextPainter.PokazPostep Funkcja = null)
        {
            if (Id <= 0 || string.IsNullOrEmpty(NumerGrupy))
                return new Blad_ViewModel(false, LokalizacjaString.ZSinBDO_NoBDO2);

            Funkcja?.Invoke("Łączenie z BDO...");
            Blad_ViewModel status = SprawdzRejestr(Data);
            if (status != null)
            {
                Funkcja?.Invoke(status.Komunikat);
                return status;
            }

            // The client has no call that reads an equipment record card: nothing is fetched.
            Funkcja?.Invoke($"Pobieranie danych grupy {NumerGrupy}.{NumerRodzaju} z BDO...");
            return new Blad_ViewModel(false, LokalizacjaString.ZSinBDO_NoBDO2) { Data = Data };
        }

        /// <summary>
        /// Recounts the equipment stock of card Id as of Data from the register data fetched for
        /// it. A card without Id, or a register that can't be reached, answers as
        /// BIT_BDO_PobierzDaneDoKEOZSEE does; since the client holds no call that reads a card,
        /// no register data is there to recount (ZSinBDO_NoBDO2).
        /// </summary>
        public static Blad_ViewModel BDO_WyliczStanSprzetu(int Id, DateTime Data)
        {
            if (Id <= 0)
                return new Blad_ViewModel(false, LokalizacjaString.ZSinBDO_NoBDO2) { Data = Data };
            Blad_ViewModel status = SprawdzRejestr(Data);
            if (status != null) return status;
            return new Blad_ViewModel(false, LokalizacjaString.ZSinBDO_NoBDO2) { Data = Data };
        }

        /// <summary>
        /// Asks BDO_Klient whether the register answers: null when it does, else the
        /// ZSinBDO_Blad3 error with the client's details.
        /// </summary>
        private static Blad_ViewModel SprawdzRejestr(DateTime Data)
        {
            Blad_ViewModel status;
            try
            {
                status = BDO_Klient.SprawdzStatus(BDO_Klient.WersjaDemonstracyjna);
            }
            catch (Exception ex)
            {
                status = new Blad_ViewModel(ex) { Blad = true };
            }
            if (status != null && !status.Blad) return null;

            Blad_ViewModel blad = new Blad_ViewModel(false, LokalizacjaString.ZSinBDO_Blad3) { Data = Data };
            if (status != null) blad.Szczegoly.AddRange(status.Szczegoly);
            return blad;
        }
    }
}
