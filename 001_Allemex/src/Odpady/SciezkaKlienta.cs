namespace Allemex.Odpady
{
    /// <summary>The folder the user's exported files are written to: the program's folder.</summary>
    public static class SciezkaKlienta
    {
        public static new string ToString()
        {
            return Program.SciezkaStartowa;
        }
    }
}
