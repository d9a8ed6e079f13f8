/*
 * Reads JSON numbers into decimal or nullable decimal values during Newtonsoft.Json
 * deserialization. ReadJson first checks whether the target type is Nullable<T>. It accepts a JSON
 * null only for that case. It converts integer or float tokens with Convert.ToDecimal and rethrows
 * any conversion error as a general Exception naming the value and target type.
 */
using Newtonsoft.Json;
using System;

namespace GcmSharp.Serialization
{
    public class DecimalJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        public override bool CanRead => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            // isNullable is true for Nullable<T> of any T: decimal? gives true and decimal gives
            // false.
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
                        // Once returned as object, both branches box to the same decimal, so the
                        // nullable cast changes nothing at runtime.
                        if(!isNullable)
                            return Convert.ToDecimal(val);
                        else
                            return (decimal?)Convert.ToDecimal(val);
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
