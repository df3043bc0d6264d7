/*
 * Models opening-hours data in which each location maps keys to a day's status, time spans, note
 * and text. The Dates property is routed through a converter factory, which uses reflection to
 * build a typed inner converter. That inner converter reads either an object of key/value pairs or
 * an empty array into a Dictionary<string, HoursItem>, and it always writes the map back as a JSON
 * object.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models;

/// <summary>
/// One entry of Dates: a status label, its opening spans, and free-text note and text fields.
/// </summary>
public class HoursItem
{
    public string Status { get; set; }
    public HoursSpan[] Hours { get; set; }
    public string Note { get; set; }
    public string Text { get; set; }
}

/// <summary>
/// parent_lid is nullable so a location without a parent deserializes cleanly; lat and long stay as
/// strings.
/// </summary>
public class HoursLocation
{
    [JsonPropertyName("lid")]
    public int LocationId { get; set; }
    public string Name { get; set; }
    public string Category { get; set; }
    [JsonPropertyName("desc")]
    public string Description { get; set; }
    public string Url { get; set; }
    public string Contact { get; set; }
    [JsonPropertyName("lat")]
    public string Latitude { get; set; }
    [JsonPropertyName("long")]
    public string Longitude { get; set; }
    public string Color { get; set; }
    [JsonPropertyName("parent_lid")]
    public int? ParentLocationId { get; set; }
    /// <summary>
    /// The attribute sits on this property, so the empty-array handling applies to Dates here.
    /// </summary>
    [JsonConverter(typeof(EmptyDictionaryArrayConverter))]
    public IDictionary<string, HoursItem> Dates { get; set; }
}

/*
 * The API uses an empty array instead of a dictionary when there are no hours for a particular day.
 * This converter reads those empty arrays as empty dictionaries so that they do not throw.
 */
public class EmptyDictionaryArrayConverter : JsonConverterFactory
{
    /// <summary>
    /// Non-generic types are rejected first because GetGenericTypeDefinition throws on them;
    /// otherwise only IDictionary&lt;,&gt; or List&lt;&gt; definitions qualify.
    /// </summary>
    public override bool CanConvert(Type typeToConvert)
    {
        if (!typeToConvert.IsGenericType)
        {
            return false;
        }

        return typeToConvert.GetGenericTypeDefinition() == typeof(IDictionary<,>)
         || typeToConvert.GetGenericTypeDefinition() == typeof(List<>);
    }

    /// <summary>
    /// Closes the private inner converter over the first two generic arguments and calls its public
    /// constructor with the options, since those type arguments are known only at run time.
    /// </summary>
    public override JsonConverter CreateConverter(Type type, JsonSerializerOptions options)
    {
        Type keyType = type.GetGenericArguments()[0];
        Type valueType = type.GetGenericArguments()[1];

        return (JsonConverter)Activator.CreateInstance(
            typeof(EmptyDictionaryArrayConverterInner<,>).MakeGenericType(keyType, valueType),
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public,
            binder: null,
            args: new object[] { options },
            culture: null);
    }

    /// <summary>
    /// Despite its type parameters, it always converts Dictionary&lt;string, HoursItem&gt;; TValue
    /// only supplies the type passed to the value converter.
    /// </summary>
    private class EmptyDictionaryArrayConverterInner<TKey, TValue> : JsonConverter<Dictionary<string, HoursItem>>
    {
        private readonly JsonConverter<HoursItem> _valueConverter;
        private readonly Type _valueType;

        public EmptyDictionaryArrayConverterInner(JsonSerializerOptions options)
        {
            // Looked up once per inner converter so every value read reuses the converter
            // registered for HoursItem in these options.
            _valueConverter = (JsonConverter<HoursItem>)options.GetConverter(typeof(HoursItem));
            _valueType = typeof(TValue);
        }

        public override Dictionary<string, HoursItem> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var token = reader.TokenType;
            switch (token)
            {
                case JsonTokenType.StartObject:
                case JsonTokenType.StartArray:
                    // Objects and arrays share one path, but an array is accepted only when it is
                    // empty.
                    var dict = new Dictionary<string, HoursItem>();

                    while (reader.Read())
                    {
                        // prev is StartArray only on the first pass, so the EndArray test matches
                        // [] exactly. For example, [] returns an empty dictionary, while [1]
                        // reaches the property-name check and throws.
                        var prev = token;
                        token = reader.TokenType;

                        // EndObject here is the outer object's close, either right after { or
                        // after the last pair, because each value is fully consumed before the
                        // loop reads again.
                        if (token is JsonTokenType.EndObject ||
                            (prev is JsonTokenType.StartArray && token is JsonTokenType.EndArray))
                        {
                            return dict;
                        }

                        // After each pair the next token must be a property name; any other token,
                        // such as a number or nested array, means the shape is wrong.
                        if (token is not JsonTokenType.PropertyName)
                        {
                            throw new JsonException();
                        }

                        string key = reader.GetString();

                        HoursItem item;

                        if (_valueConverter != null)
                        {
                            // Steps from the property name onto the value's first token, the
                            // position a converter's Read expects to start from.
                            reader.Read();
                            item = _valueConverter.Read(ref reader, _valueType, options);
                        }
                        else
                        {
                            item = JsonSerializer.Deserialize<HoursItem>(ref reader, options);
                        }

                        // Dictionary.Add throws ArgumentException on a repeated key, so a
                        // duplicate key in one object fails the whole read.
                        dict.Add(key, item);
                    }

                    // Reached only when input ends before the closing token, so truncated JSON
                    // fails instead of yielding a partial map.
                    throw new JsonException();

                // Any other starting token, such as a string or number, is rejected.
                default:
                    throw new JsonException();
            }
        }

        /// <summary>
        /// Always writes an object and never an array, so an empty dictionary is written as {}
        /// rather than [].
        /// </summary>
        public override void Write(Utf8JsonWriter writer, Dictionary<string,HoursItem> dictionary, JsonSerializerOptions options)
        {
            writer.WriteStartObject();

            foreach ((var key, var value) in dictionary)
            {
                var stringKey = key.ToString();
                // Keys pass through PropertyNamingPolicy when one is set; with camelCase, for
                // example, "Monday" is written as "monday", and without a policy the key is
                // written unchanged.
                writer.WritePropertyName(options.PropertyNamingPolicy?.ConvertName(stringKey) ?? stringKey);

                if (_valueConverter != null)
                {
                    _valueConverter.Write(writer, value, options);
                }
                else
                {
                    JsonSerializer.Serialize(writer, value, options);
                }
            }

            writer.WriteEndObject();
        }
    }
}

/// <summary>
/// One opening span; From and To keep the raw strings from the source without parsing.
/// </summary>
public class HoursSpan
{
    public string From { get; set; }
    public string To { get; set; }
}
