using DevExpress.LookAndFeel;

namespace Allemex.Dodatki
{
    /// <summary>The program's look and its options as the windows share them.</summary>
    public static class dsMainClass
    {
        /// <summary>The skin of the program (the default look and feel), which a window takes when it sets its own.</summary>
        public static string BazowyMotyw => UserLookAndFeel.Default.SkinName;

        /// <summary>Writes the program's options (AllemexShared.Ustawienia) to their file.</summary>
        public static void ZapiszOpcje() => AllemexShared.Zapisz();
    }
}
