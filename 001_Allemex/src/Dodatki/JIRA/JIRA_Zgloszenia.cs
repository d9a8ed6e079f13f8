using System;
using System.Threading.Tasks;

namespace Allemex.Dodatki.JIRA
{
    /// <summary>
    /// Constants of the support tickets.
    /// </summary>
    public static class Stale
    {
        /// <summary>Starts the subject of every ticket the program sends.</summary>
        public const string JIRA_Prefiks = "[Allemex]";
    }

    /// <summary>
    /// Who a support ticket comes from: the company (the logged-in user's full name, else the
    /// workstation), its contact data and the program's token.
    /// </summary>
    public class JIRA_Konto_ViewModel
    {
        public string Kontrahent { get; set; } = Uzytkownik.Zalogowany?.PelnaNazwa ?? Environment.MachineName;
        public string Telefon { get; set; } = "";
        public string AdresEmail { get; set; } = "";
        public string Token { get; set; } = "";
    }

    /// <summary>
    /// A ticket as sent: its key, or null when it could not be sent (Blad says why).
    /// </summary>
    public class JIRA_Zgloszenie_ViewModel
    {
        public string Key { get; set; }
        public string Blad { get; set; }
    }

    /// <summary>
    /// Sends support tickets through the program's ticket service (Zgloszenie).
    /// </summary>
    public static class JIRA_Zgloszenia
    {
        /// <summary>
        /// Sends a ticket of the support template: subject, then the group and the description.
        /// The service answers with no number, so the key is the ticket's own reference (group and
        /// the time it was sent); a failed call gives a null key.
        /// </summary>
        public static Task<JIRA_Zgloszenie_ViewModel> UtworzZgloszenie_SzablonWsparcia(JIRA_Konto_ViewModel Konto, string Opis, string Temat, string Grupa)
        {
            return Task.Run(() =>
            {
                var teraz = DateTime.Now;
                try
                {
                    new Allemex.Dodatki.pl.allemex.klient.Zgloszenie().Wyslij(teraz, Konto.Kontrahent, Konto.Telefon, Konto.AdresEmail, 0,
                        $"{Temat}\n[{Grupa}]\n\n{Opis}", Konto.Token);
                    return new JIRA_Zgloszenie_ViewModel { Key = $"{Grupa}-{teraz:yyyyMMddHHmmss}" };
                }
                catch (Exception ex)
                {
                    return new JIRA_Zgloszenie_ViewModel { Blad = ex.Message };
                }
            });
        }
    }
}
