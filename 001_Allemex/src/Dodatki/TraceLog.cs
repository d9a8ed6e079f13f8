/*
 * Appends trace lines to a per-day text file in a workstation-specific log folder on the network
 * path. Zapisz makes sure the log folders exist, builds the file name from the caller's name plus
 * today's date, and writes one line per call. Write failures are printed to the console instead of
 * being thrown to the caller.
 */
using System;
using System.IO;
using System.Linq;

namespace Allemex.Dodatki
{
    public class TraceLog
    {
        /// <summary>
        /// Static flags, each set before its folder check, so each check runs at most once per
        /// process.
        /// </summary>
        static bool czy_jest_folder_log;
        static bool czy_jest_folder_log_stanowisko;

        public static void Zapisz(string Plik, string Dane)
        {
            string legalnaNazwa;
            string plikZaktualizowany;
            Int64 dataLog = Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd"));
            if (czy_jest_folder_log == false)
            {
                czy_jest_folder_log = true;
                if (Directory.Exists(Allemex.Api.dsSystem.WezSciezkeSieciowa("\\log")) == false)
                    Directory.CreateDirectory(Allemex.Api.dsSystem.WezSciezkeSieciowa("\\log"));
            }
            if (czy_jest_folder_log_stanowisko == false)
            {
                czy_jest_folder_log_stanowisko = true;
                if (Directory.Exists(Allemex.Api.dsSystem.WezSciezkeSieciowa("\\log\\" + Allemex.Api.dsSystem.NumerStanowiska)) == false)
                    Directory.CreateDirectory(Allemex.Api.dsSystem.WezSciezkeSieciowa("\\log\\" + Allemex.Api.dsSystem.NumerStanowiska));
            }
            // Trimming and removing CRLF pairs keeps the name on one line, e.g. " bledy\r\n"
            // becomes "bledy" and is written to bledy_yyyyMMdd.txt.
            Plik = Plik.Trim().Replace("\r\n", "");
            legalnaNazwa = Plik + "_" + DateTime.Now.ToString("yyyyMMdd");
            plikZaktualizowany = Allemex.Api.dsSystem.WezSciezkeSieciowa("\\log\\" + Allemex.Api.dsSystem.NumerStanowiska + "\\") + legalnaNazwa + ".txt";
            try
            {
                // Append mode creates the file if it is missing, so each day starts a new file.
                FileStream plik = new FileStream(plikZaktualizowany, FileMode.Append, FileAccess.Write);
                StreamWriter plikW = new StreamWriter(plik);
                // Line layout is workstation;date-time-time of day;-text. The time of day includes
                // milliseconds when dataLog exceeds the constant, and only seconds otherwise.
                plikW.WriteLine(Allemex.Api.dsSystem.NumerStanowiska + ";" + DateTime.Now + "-" + (dataLog > 82242 ? DateTime.Now.ToString("HH:mm:ss:fff") : DateTime.Now.ToString("HH:mm:ss")) + ";-" + Dane);
                plikW.Close();
                plikW.Close();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
