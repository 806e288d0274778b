/*
 * Lets System.Text.Json store TimeSpan values as JSON strings and parse them back, both in the
 * invariant culture so the server's locale never changes the text.
 */
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DALVOTEC.Super.Configuration
{
    /// <summary>
    /// Writes a time of day as "hh:mm:ss" and reads it back.
    /// </summary>
    public class TimeSpanConverter : JsonConverter<TimeSpan>
    {
        public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A JSON null gives a null string here, which TimeSpan.Parse rejects with
            // ArgumentNullException.
            return TimeSpan.Parse(reader.GetString(), CultureInfo.InvariantCulture);
        }

        public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
        {
            // The "c" format also prints days and fractions, e.g. 1.02:03:04.5000000, and Parse
            // reads that back.
            writer.WriteStringValue(value.ToString("c", CultureInfo.InvariantCulture));
        }
    }
}
