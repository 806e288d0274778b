/*
 * Holds two TimeSpan values, StartTime and EndTime, each read and written as JSON through
 * TimeSpanConverter.
 */
using System;
using System.Text.Json.Serialization;

namespace DALVOTEC.Super.Configuration.Dto
{
    public class TenantCorrespondenceSettingsDto
    {
        [JsonConverter(typeof(TimeSpanConverter))]
        public TimeSpan StartTime { get; set; }

        [JsonConverter(typeof(TimeSpanConverter))]
        public TimeSpan EndTime { get; set; }
    }
}
