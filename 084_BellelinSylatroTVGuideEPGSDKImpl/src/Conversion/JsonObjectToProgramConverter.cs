/*
 * Builds a Program from a JSON object in which every field is optional. programKey, duration and
 * startTime each stay null when their key is absent, so an empty object yields a Program with
 * three null values.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using System;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion
{
    internal class JsonObjectToProgramConverter
        : BaseConverter<JsonObject, Program>
    {
        protected override Program Convert(JsonObject source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            string programKey = null;
            TimeSpan? duration = null;
            DateTime? startTime = null;
            if (source.Properties.ContainsKey("programKey"))
            {
                programKey = source.Properties["programKey"].GetString();
            }
            if (source.Properties.ContainsKey("duration"))
            {
                var durationValue = source.Properties["duration"].GetNumber();
                // The number is taken as whole minutes, so a duration of 90 becomes a TimeSpan of
                // 1 hour 30 minutes.
                duration = TimeSpan.FromMinutes(System.Convert.ToInt32(durationValue));
            }
            if (source.Properties.ContainsKey("startTime"))
            {
                var startTimeValue = source.Properties["startTime"].GetString();
                // The text goes through DateTime.Parse, which throws FormatException when it is
                // not a recognizable date and time.
                startTime = DateTime.Parse(startTimeValue);
            }
            return new Program(programKey, duration, startTime);
        }
    }
}
