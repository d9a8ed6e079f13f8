/*
 * Pairs a lang string with its text and is the element type of every labels and desc list in these
 * classes.
 */
namespace Allemex.Dodatki.BISNODE.ViewModel
{
    public class BISNODE_Tlumaczenie
    {
        public string lang { get; set; }

        public string text { get; set; }
    }
}
