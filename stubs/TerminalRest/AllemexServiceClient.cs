// Stand-in for the maker's service client (its access layer: dates, the stations' registrations,
// and the station model's repository of the SCHOWEK entries, the parts put aside at the stations):
// no service is reachable here, so reading the registrations or the entries throws as an
// unreachable service does.
using System;
using System.Collections.Generic;

namespace AllemexServiceClient.AccessLayer
{
    /// <summary>One SCHOWEK entry: a part put aside at a station, returned or withdrawn.</summary>
    public class Schowek
    {
        public string NazwaTowaru { get; set; }
        public decimal Cena { get; set; }
        public decimal Vat { get; set; }
        public decimal Ilosc { get; set; }
        public bool Zwrot { get; set; }
        public bool Wycofany { get; set; }
    }

    /// <summary>The client's dates: today and the bounds of the current year.</summary>
    public static class Date
    {
        public static DateTime Now => DateTime.Now;

        public static DateTime FirstDayOfYearJulian() => new DateTime(DateTime.Now.Year, 1, 1);

        public static DateTime LastDayOfYearJulian() => new DateTime(DateTime.Now.Year, 12, 31);
    }

    /// <summary>The service's registrations of the stations, by station name.</summary>
    public static class Raport_RejestracjaStanowiska
    {
        public static Dictionary<string, object> Stanowiska
        {
            get { throw new InvalidOperationException("Serwis stanowisk jest niedostępny."); }
        }
    }
}

/// <summary>The station model of the service client: its repositories of the service's tables.</summary>
public static class PDSNowy_Model
{
    public static class Repo
    {
        public static readonly RepozytoriumSchowka SCHOWEK = new RepozytoriumSchowka();
    }

    /// <summary>The service's SCHOWEK table.</summary>
    public class RepozytoriumSchowka
    {
        public List<AllemexServiceClient.AccessLayer.Schowek> all()
        {
            throw new InvalidOperationException("Serwis stanowisk jest niedostępny.");
        }
    }
}
