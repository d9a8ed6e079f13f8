/*
 * Reads JSON numbers as Percent values during Newtonsoft.Json deserialization, treating the JSON
 * number as a fraction. Null handling follows the same Nullable<T> check on the target type.
 * Integer or float tokens become decimals, are multiplied by 100, and are cast to Percent or
 * Percent?. Conversion failures are rethrown as a general Exception naming the value and target
 * type.
 */
using Newtonsoft.Json;
using System;

namespace GcmSharp.Serialization
{
    public class PercentJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override bool CanRead => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            var isNullable = objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(Nullable<>);
            if (reader.TokenType == JsonToken.Null)
            {
                if (!isNullable)
                    throw new Exception($"Cannot convert null value to {objectType}.");

                return null;
            }

            if (reader.TokenType == JsonToken.Float || reader.TokenType == JsonToken.Integer)
            {
                var val = reader.Value;

                if (val != null)
                {
                    try
                    {
                        
                        // The value is scaled before the cast: 0.25 becomes 25M and 1 becomes
                        // 100M, so the Percent conversion receives the percentage number.
                        if(!isNullable)
                            return (Percent)(Convert.ToDecimal(val) * 100M);
                        else
                            return (Percent?)(Convert.ToDecimal(val) * 100M);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception($"Cannot convert {val} to {objectType}.");
                    }
                }
            }

            return false;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {

        }
    }
}
