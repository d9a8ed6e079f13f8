// Stand-in for the maker's service client (its access layer and the station model's repository of
// the SCHOWEK entries, the parts put aside at the stations): no service is reachable here, so
// reading the entries throws as an unreachable service does.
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
