/*
 * Finds an icon for the application's windows by trying sources in a fixed order. A path from the
 * program setting is used first. Otherwise Settings.ini on the network path gives a desktop icon
 * path, then, except on Gniazdo devices, a mobile icon path. The executable's own icon is the last
 * fallback. Without the ini file, only Gniazdo devices get an icon and everyone else gets null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Allemex.Dodatki
{
    public class IkonaAplikacji
    {
        /// <summary>
        /// Shell32 P/Invoke. With iIndex 0 and amountIcons 1 it fills one large and one small icon
        /// handle taken from the named file.
        /// </summary>
        [DllImport("Shell32", EntryPoint = "ExtractIconEx")]
        public static extern int ExtractIconEx(string sFile, int iIndex, out IntPtr piLargeVersion, out IntPtr piSmallVersion, int amountIcons);

        public static Icon GetExecutableIcon()
        {
            // Szukanie w 3 miejscach
            // 1. stalaikonaaplikacji
            // 2. ścieżka sieciowa
            // 3. exe

            if (Allemex.Api.dsSystem.wez_wartosc_ustawienia_programu("stalaikonaaplikacji", out string sciezka) == true) return new Icon(sciezka);
            else
            {
                // Reached only when the setting is absent, so the ini file under the \settings
                // network folder comes second.
                sciezka = Allemex.Api.dsSystem.WezSciezkeSieciowa("\\settings", "Settings.ini");
                if (File.Exists(sciezka) == true)
                {
                    IniFile Ini = new IniFile(sciezka);
                    sciezka = Ini.Read(EnumIniSection.AplikacjaIkona);
                    if (File.Exists(sciezka) == true) return new Icon(sciezka);
                    else
                    {
                        // Gniazdo devices skip the mobile icon path and go straight to the
                        // executable's icon once the desktop path is missing.
                        if ((EnumUrzadzenie)Allemex.Api.dsSystem.UrzadzeniePracy == EnumUrzadzenie.Gniazdo)
                        {
                            IntPtr large;
                            IntPtr small;
                            // Only the large handle is wrapped into an Icon. FriendlyName is
                            // passed as the file to read the icon from.
                            ExtractIconEx(AppDomain.CurrentDomain.FriendlyName, 0, out large, out small, 1); //wyciagamy ikonke z exe
                            return Icon.FromHandle(large); //wyswietlamy w formie

                        }
                        sciezka = Ini.Read(EnumIniSection.AplikacjaIkonaMobilna);
                        if (File.Exists(sciezka) == true) return new Icon(sciezka);
                        else
                        {
                            IntPtr large;
                            IntPtr small;
                            ExtractIconEx(AppDomain.CurrentDomain.FriendlyName, 0, out large, out small, 1); //wyciagamy ikonke z exe
                            return Icon.FromHandle(large); //wyswietlamy w formie
                        }
                    }
                }
                else
                {
                    // With no ini file, devices other than Gniazdo fall through to the null
                    // return, so callers must cope with having no icon.
                    if ((EnumUrzadzenie)Allemex.Api.dsSystem.UrzadzeniePracy == EnumUrzadzenie.Gniazdo)
                    {
                        IntPtr large;
                        IntPtr small;
                        ExtractIconEx(AppDomain.CurrentDomain.FriendlyName, 0, out large, out small, 1); //wyciagamy ikonke z exe
                        return Icon.FromHandle(large); //wyswietlamy w formie

                    }
                }
            }
            return null;
        }
    }
}
