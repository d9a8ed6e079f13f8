namespace Allemex.Odpady
{
    /// <summary>Places the document exports use.</summary>
    public static class SettingsApp
    {
        /// <summary>The folder of the exports' working files (XMLData.xml): the program's folder.</summary>
        public static string EksportPlikiSciezka => Program.SciezkaStartowa;
    }
}
