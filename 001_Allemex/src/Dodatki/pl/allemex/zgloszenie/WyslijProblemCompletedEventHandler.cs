namespace Allemex.Dodatki.pl.allemex.zgloszenie
{
    /// <summary>
    /// Raised when an asynchronous WyslijProblem call of WyslijZgloszenie ends.
    /// </summary>
    public delegate void WyslijProblemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
