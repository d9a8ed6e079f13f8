/*
 * Adapts Newtonsoft.Json to RestSharp's ISerializer and IDeserializer so request bodies and
 * response content travel as JSON. Serialize writes through the injected JsonSerializer.
 * Deserialize parses response.Content with JsonConvert's default settings, so converters or
 * settings on the injected serializer affect only serialization.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;
using RestSharp.Serializers;

namespace GcmSharp.Serialization
{
    public class NewtonsoftJsonSerializer : ISerializer, IDeserializer
    {
        public string ContentType { get; set; }
        public string DateFormat { get; set; }
        public string Namespace { get; set; }
        public string RootElement { get; set; }

        private JsonSerializer serializer;

        public NewtonsoftJsonSerializer(JsonSerializer serializer)
        {
            this.serializer = serializer;
            // ContentType starts as application/json, while DateFormat, Namespace and RootElement
            // stay null unless a caller sets them.
            ContentType = "application/json";
        }

        public string Serialize(object obj)
        {
            using(var stringWriter = new System.IO.StringWriter())
            using(var jsonTextWriter = new JsonTextWriter(stringWriter)) 
            {
                serializer.Serialize(jsonTextWriter, obj);
                // The text is read inside the using blocks, after Serialize has written into the
                // StringWriter.
                return stringWriter.ToString();
            }
        }

        public T Deserialize<T>(IRestResponse response)

        {
            var content = response.Content;

            var obj = JsonConvert.DeserializeObject<T>(content);
            return obj;
        }

        public static NewtonsoftJsonSerializer Default
        {
            // Each read of Default builds a new instance with a fresh default JsonSerializer, so
            // callers share no serializer state.
            get { return new NewtonsoftJsonSerializer(new JsonSerializer()); }
        }
    }
}
