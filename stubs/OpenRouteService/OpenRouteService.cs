// Stand-in for the OpenRouteService client library: geocoding and route calls of a server that
// can't be reached here; every address comes back not found and a route request throws
// APIErrorException.
using System;
using System.Collections.Generic;

namespace OpenRouteService
{
    public enum RouteType { Driving }

    /// <summary>An error answer of the service (here: the service is not available).</summary>
    public class APIErrorException : Exception
    {
        public APIErrorException(string message) : base(message) { }
    }

    /// <summary>Turns addresses into coordinates through the service.</summary>
    public class Geocoding
    {
        /// <summary>One answer per address, in the addresses' order.</summary>
        public class Feature
        {
            public bool Found { get; set; }
            public double Lattitude { get; set; }
            public double Longitude { get; set; }
        }

        /// <summary>The service can't be reached: each address comes back not found.</summary>
        public Feature[] DoGeocodingForward(object session, string[] addresses)
        {
            Feature[] features = new Feature[addresses.Length];
            for (int i = 0; i < addresses.Length; i++)
                features[i] = new Feature { Found = false };
            return features;
        }
    }

    /// <summary>Routes between points through the service.</summary>
    public class Directions
    {
        public class APIPoint
        {
            public double Latitude { get; set; }
            public double Longitude { get; set; }
        }

        public class Coordinates
        {
            public double Latitude { get; set; }
            public double Longitude { get; set; }
        }

        /// <summary>The service can't be reached: the request fails with its API error.</summary>
        public static RouteServiceResponse DoRouteService(Models.RouteServiceRequest request)
        {
            throw new APIErrorException("The route service is not available.");
        }
    }
}

namespace OpenRouteService.Models
{
    /// <summary>A route request: the kind of route and its points in order.</summary>
    public class RouteServiceRequest
    {
        public RouteServiceRequest(RouteType type) { Type = type; }

        public RouteType Type { get; }
        public bool CalculateCoordinates { get; set; }
        public bool SaveInstructions { get; set; }
        public List<Directions.APIPoint> Points { get; } = new List<Directions.APIPoint>();

        public void AddPoints(Directions.APIPoint[] points) { Points.AddRange(points); }
    }
}

/// <summary>The service's answer to a route request: its routes.</summary>
public class RouteServiceResponse
{
    public class Route
    {
        /// <summary>The route's points (an array of Directions.Coordinates).</summary>
        public object GeometryDecoded { get; set; }
    }

    public Route[] Routes { get; set; }
}
