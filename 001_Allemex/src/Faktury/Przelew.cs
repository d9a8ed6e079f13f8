using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Allemex.Faktury
{
    /// <summary>The identity of this workstation, as the installations are keyed by it.</summary>
    public static class Przelew
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool GetVolumeInformation(string rootPathName, StringBuilder volumeNameBuffer, int volumeNameSize,
            out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags,
            StringBuilder fileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary>
        /// The serial number of the system disk's volume (eight hex digits); empty where the
        /// system gives none.
        /// </summary>
        public static string NumerSeryjnyDyskuLub232()
        {
            try
            {
                uint numer, dlugosc, flagi;
                string system = Environment.SystemDirectory;
                string dysk = string.IsNullOrEmpty(system) ? null : Path.GetPathRoot(system);
                if (!string.IsNullOrEmpty(dysk) && GetVolumeInformation(dysk, null, 0, out numer, out dlugosc, out flagi, null, 0))
                    return numer.ToString("X8");
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
            return "";
        }
    }
}
