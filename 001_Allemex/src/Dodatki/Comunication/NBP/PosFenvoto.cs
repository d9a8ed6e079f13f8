using Allemex.Dodatki.LogMachinery;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;

namespace Allemex.Dodatki.Comunication.NBP
{
    /// <summary>
    /// The program's link to the outside: exchange rates from the national bank's public web
    /// service (table A, mid rates), the check for an internet connection, and the status
    /// messages of long jobs.
    /// </summary>
    public static class PosFenvoto
    {
        public static class HTTP
        {
            public static class REST
            {
                public static class Waluta
                {
                    /// <summary>Address of the bank's service of exchange rates.</summary>
                    public static string Adres = "https://api.nbp.pl/api/exchangerates/rates/A/";

                    /// <summary>
                    /// The rate in force on Data: the newest rate of the week before it (the
                    /// table of the last working day before Data); null when the service gives none.
                    /// </summary>
                    public static Waluta_TabelaKursow_Pozycja_ViewModel PobierzKurs(string Symbol, DateTime Data)
                    {
                        return PobierzGrupe(Symbol, Data.Date.AddDays(-7), Data.Date.AddDays(-1))?.OrderBy(p => p.Data).LastOrDefault();
                    }

                    /// <summary>
                    /// The rates of the currency on each day from Od to Do that has a table; an
                    /// empty list when the service gives none (no table in that time, no
                    /// connection, unknown currency).
                    /// </summary>
                    public static List<Waluta_TabelaKursow_Pozycja_ViewModel> PobierzGrupe(string Symbol, DateTime Od, DateTime Do)
                    {
                        if (string.IsNullOrEmpty(Symbol)) return new List<Waluta_TabelaKursow_Pozycja_ViewModel>();
                        try
                        {
                            using (var klient = new WebClient())
                            {
                                klient.Headers[HttpRequestHeader.Accept] = "application/json";
                                string adres = Adres + Uri.EscapeDataString(Symbol.ToUpperInvariant()) + "/" + Od.ToString("yyyy-MM-dd") + "/" + Do.ToString("yyyy-MM-dd") + "/?format=json";
                                return Odczytaj(klient.DownloadString(adres));
                            }
                        }
                        catch (Exception e)
                        {
                            Trace.TraceWarning("Kursy walut " + Symbol + ": " + e.Message);
                            return new List<Waluta_TabelaKursow_Pozycja_ViewModel>();
                        }
                    }

                    /// <summary>The rates of the service's answer ({"code", "currency", "rates": [{"no", "effectiveDate", "mid"}]}).</summary>
                    public static List<Waluta_TabelaKursow_Pozycja_ViewModel> Odczytaj(string Json)
                    {
                        JObject odp = JObject.Parse(Json);
                        return ((JArray)odp["rates"] ?? new JArray()).Select(r => new Waluta_TabelaKursow_Pozycja_ViewModel
                        {
                            Tabela = (string)r["no"],
                            Kod = (string)odp["code"],
                            Nazwa = (string)odp["currency"],
                            Data = DateTime.ParseExact((string)r["effectiveDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture),
                            Sredni = (decimal)r["mid"],
                            Kupno = (decimal)r["mid"],
                            Sprzedaz = (decimal)r["mid"]
                        }).ToList();
                    }
                }

                public static class DostepInternet
                {
                    /// <summary>Whether the bank's service answers within five seconds.</summary>
                    public static bool CzyJestInternet()
                    {
                        try
                        {
                            var zapytanie = (HttpWebRequest)WebRequest.Create(Waluta.Adres.Substring(0, Waluta.Adres.IndexOf("/api/") + 1));
                            zapytanie.Method = "HEAD";
                            zapytanie.Timeout = 5000;
                            using (zapytanie.GetResponse()) return true;
                        }
                        catch (WebException e) when (e.Response != null)
                        {
                            return true;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                }
            }
        }

        public static class Panels
        {
            public static class Komunikaty
            {
                /// <summary>Raised with each message, for a window that shows them.</summary>
                public static event Action<string, LogLevel, LogType> Komunikat;

                /// <summary>Shows the message to whoever listens and writes it to the trace.</summary>
                public static void Wyswietlaj(string Tekst, LogLevel Poziom, LogType Typ, bool Zapisz)
                {
                    Komunikat?.Invoke(Tekst, Poziom, Typ);
                    if (Zapisz || Poziom >= LogLevel.Warning)
                        Trace.WriteLine(Tekst, Poziom + "/" + Typ);
                }
            }
        }
    }
}
