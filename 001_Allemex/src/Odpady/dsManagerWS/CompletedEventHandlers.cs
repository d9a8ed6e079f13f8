namespace Allemex.Odpady.dsManagerWS {
    // The delegates of the events of the PMM web service client (Reference.cs).
    public delegate void PobierzCompletedEventHandler(object sender, PobierzCompletedEventArgs e);
    public delegate void ZmienStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
