/*
 * Reads JSON integer tokens into int values during Newtonsoft.Json deserialization. A JSON null is
 * returned as null only when the target type is Nullable<T> and throws otherwise. Integer tokens
 * go through Convert.ToInt32.
 */
using Newtonsoft.Json;
using System;

namespace GcmSharp.Serialization
{
    public class IntJsonConverter : JsonConverter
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

            // Only Integer tokens are converted here, so a Float token such as 1.5 skips this
            // branch.
            if (reader.TokenType == JsonToken.Integer)
            {
                var val = reader.Value;

                if (val != null)
                {
                    try
                    {
                        // Newtonsoft reads JSON integers as Int64, so a value above int.MaxValue,
                        // such as 3000000000, makes Convert.ToInt32 throw OverflowException, which
                        // is rethrown below.
                        return Convert.ToInt32(val);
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
