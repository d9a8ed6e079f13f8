namespace Allemex
{
    /// <summary>The answer of a message shown by dsMessageBox.ShowDialog: the button the user pressed.</summary>
    public class DialogBoxResult
    {
        public System.Windows.Forms.DialogResult DialogResult { get; set; }
    }
}
