namespace Allemex.Dodatki.pl.allemex.klient {
    
    /// <summary>
    /// Handlers of the completed events of the Zgloszenie service's asynchronous calls.
    /// </summary>
    public delegate void WyslijCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void OstatniaWiadomoscCompletedEventHandler(object sender, OstatniaWiadomoscCompletedEventArgs e);
    
    public delegate void PobierzWiadomosciCompletedEventHandler(object sender, PobierzWiadomosciCompletedEventArgs e);
    
    public delegate void PobierzSzkoleniaCompletedEventHandler(object sender, PobierzSzkoleniaCompletedEventArgs e);
}
