using DevExpress.LookAndFeel;

namespace Allemex.Odpady
{
    /// <summary>The look the waste windows set for the program when they are made.</summary>
    public static class UstawieniaDomyslne
    {
        /// <summary>Draws the program's windows in the skin style (the skin itself is the program's default one).</summary>
        public static void UstawStylSkorkowy()
        {
            UserLookAndFeel.Default.Style = LookAndFeelStyle.Skin;
        }
    }
}
