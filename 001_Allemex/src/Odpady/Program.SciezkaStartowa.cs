namespace Allemex
{
    public static partial class Program
    {
        /// <summary>The program's folder, where the export templates and working files sit.</summary>
        public static string SciezkaStartowa => System.Windows.Forms.Application.StartupPath;
    }
}
