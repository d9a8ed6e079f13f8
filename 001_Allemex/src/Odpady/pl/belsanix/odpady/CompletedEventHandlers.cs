/*
 * Declares one handler signature for each asynchronous operation of the Dokumenty client: sending,
 * bulk sending, status, and contractor and e-mail updates. Each handler takes the sender and an
 * event-args type of its own.
 */
namespace Allemex.Odpady.pl.belsanix.odpady {
    // The delegates of the events of the Dokumenty web service client (Dokumenty.cs).
    public delegate void WyslijCompletedEventHandler(object sender, WyslijCompletedEventArgs e);
    public delegate void WyslijZbiorczeCompletedEventHandler(object sender, WyslijZbiorczeCompletedEventArgs e);
    public delegate void PobierzStatusCompletedEventHandler(object sender, PobierzStatusCompletedEventArgs e);
    public delegate void UzupelnijKontrahentaCompletedEventHandler(object sender, UzupelnijKontrahentaCompletedEventArgs e);
    public delegate void PoprawKontrahentaCompletedEventHandler(object sender, PoprawKontrahentaCompletedEventArgs e);
    public delegate void UzupelnijMaileCompletedEventHandler(object sender, UzupelnijMaileCompletedEventArgs e);
}
