using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace CALRANIX.Data.Models.Events
{
    /// <summary>
    /// Sets values that will not be deserialized to default instead of null.
    /// Currently used in the Event json as some numeric values will be returned as <c>""</c>
    /// and will cause an exception in the deserializer.
    /// </summary>
    public class NullableConverterFactory : JsonConverterFactory
    {
        /// <summary>
        /// Empty byte array that will be reused in the read method to hold empty string values.
        /// </summary>
        private static readonly byte[] Empty = Array.Empty<byte>();

        /// <summary>
        /// Check if the type is of a nullable value type
        /// </summary>
        /// <param name="typeToConvert"></param>
        /// <returns></returns>
        public override bool CanConvert(Type typeToConvert) => Nullable.GetUnderlyingType(typeToConvert) != null;

        /// <summary>
        /// Create a type converter for the specified type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override JsonConverter CreateConverter(Type type, JsonSerializerOptions options)
        {
            // Builds the converter for the underlying struct, so int? yields
            // NullableConverter<int>. GetUnderlyingType is non-null here because CanConvert has
            // already checked it.
            var converterType = typeof(NullableConverter<>).MakeGenericType(Nullable.GetUnderlyingType(type));
            // The flags select the public constructor that takes the options. If that constructor
            // is renamed or its signature changes, this fails at runtime, not at compile time.
            return (JsonConverter) Activator.CreateInstance(converterType, BindingFlags.Instance | BindingFlags.Public, binder: null, new object[] { options }, culture: null);
        }

        /// <summary>
        /// A generic nullable converter that will deserialize as default when encountering an empty string, or <c>""</c>.
        /// </summary>
        /// <typeparam name="T">The type being deserialized</typeparam>
        private class NullableConverter<T> : JsonConverter<T?> where T: struct
        {
            /// <summary>
            /// Constructor defaults to base
            /// </summary>
            /// <param name="options"></param>
            public NullableConverter(JsonSerializerOptions options) : base()
            {
            }

            /// <summary>
            /// Overriden read converter that won't deserialize empty strings.
            /// </summary>
            /// <param name="reader"></param>
            /// <param name="typeToConvert"></param>
            /// <param name="options"></param>
            /// <returns></returns>
            public override T? Read(
                ref Utf8JsonReader reader,
                Type typeToConvert,
                JsonSerializerOptions options)
            {
                // Only a zero-length JSON string is caught. A value such as " " or "abc" still
                // reaches the deserializer below and fails there.
                if (reader.TokenType == JsonTokenType.String && reader.ValueTextEquals(Empty))
                {
                    // default for T? is null, so an empty string yields null, not zero.
                    return default;
                }
                // Deserializes the plain T, not T?, so this factory is not selected again:
                // CanConvert rejects non-nullable types. Every other token, including numbers,
                // takes the regular path.
                return JsonSerializer.Deserialize<T>(ref reader, options);
            }

            /// <summary>
            /// Overriden write converter that just does a standard serialization.
            /// </summary>
            /// <param name="writer"></param>
            /// <param name="value"></param>
            /// <param name="options"></param>
            public override void Write(
                Utf8JsonWriter writer,
                T? value,
                JsonSerializerOptions options) => JsonSerializer.Serialize(writer, value.Value, options);
        }
    }
}
