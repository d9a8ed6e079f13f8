/*
 * Holds a single name in Nazwa, with no other data or behaviour.
 */
using RestSharp;
using Newtonsoft.Json;
using System.Net.Http;

namespace Allemex.Dodatki.ViewModel
{
    public class ElementIgnorowany
    {
        public string Nazwa { get; set; }
    }
}
