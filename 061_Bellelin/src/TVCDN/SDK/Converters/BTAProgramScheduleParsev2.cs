/*
 * Turns pipe-delimited text into program and schedule records. Each list parser copies the whole
 * string into a memory stream, reads it back line by line, and hands every line to the matching
 * single-line parser, keeping only the non-null results. A single-line parser splits on '|' and
 * reads the fields strictly by position, advancing one index per field, so the field order in the
 * text must match the assignment order here. Both single-line parsers swallow any exception and
 * return the record filled up to the failing field, so a malformed line still yields a partly
 * populated object rather than being dropped.
 */
using Bellelin.TVCDN.SDK.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// Represents a host-specific parser of BTA program schedule details.
    /// </summary>
    internal static class BTAProgramScheduleParsev2
    {
        #region Internal methods

        /// <summary>
        /// Returns null when data is null or empty, and an empty list when text is present but
        /// every line comes back null. Writing through a StreamWriter and reading with a
        /// StreamReader lets ReadLine split on \r, \n or \r\n alike; for example "A|...\r\nB|..."
        /// gives two calls to ParseProgramDetail.
        /// </summary>
        public static List<ProgramDetailv2> ParseProgramDetails(string data)
        {
            List<ProgramDetailv2> programDetailList = null;
            if (!String.IsNullOrEmpty(data))
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    StreamWriter streamWriter = null;
                    try
                    {
                        streamWriter = new StreamWriter(memoryStream);
                        streamWriter.Write(data);
                        streamWriter.Flush();
                        // Rewinds after the flush; without it the reader would start past the
                        // written bytes and see an empty stream.
                        memoryStream.Position = 0;

                        using (StreamReader streamReader = new StreamReader(memoryStream))
                        {
                            if (!streamReader.EndOfStream)
                            {
                                programDetailList = new List<ProgramDetailv2>();
                                while (!streamReader.EndOfStream)
                                {
                                    ProgramDetailv2 programDetail = ParseProgramDetail(streamReader.ReadLine());
                                    if (programDetail != null)
                                    {
                                        programDetailList.Add(programDetail);
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The writer is disposed in finally, after the reader block has finished
                        // with the stream, so it is released even if the read loop throws.
                        streamWriter?.Dispose();
                    }
                }
            }

            return programDetailList;
        }

        /// <summary>
        /// Returns null only for a null or empty line. A line of spaces still produces an object
        /// whose Reference holds the spaces, and parsing then stops at the missing Title field. A
        /// complete line has 31 fields (indexes 0 to 30); extra fields are ignored.
        /// </summary>
        public static ProgramDetailv2 ParseProgramDetail(string line)
        {
            ProgramDetailv2 programDetail = null;
            int fieldIndex = 0;
            if (!String.IsNullOrEmpty(line))
            {
                programDetail = new ProgramDetailv2();

                try
                {
                    string[] fields = line.Split('|');
                    programDetail.Reference = fields[fieldIndex]; fieldIndex++;
                    programDetail.Title = fields[fieldIndex]; fieldIndex++;
                    // Empty numeric fields map to null. A non-empty, non-integer value such as
                    // "S1" throws and ends the parse, leaving the remaining properties unset.
                    programDetail.SeasonNumber = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.EpisodeNumber = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.FacebookObjID = fields[fieldIndex]; fieldIndex++;
                    programDetail.CatchupGracePeriodInSeconds = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.DurationTimeInMinutes = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.EpisodeTitle = fields[fieldIndex]; fieldIndex++;
                    // Lookups of this kind match by exact Name, so an unknown or empty name leaves
                    // ProgramType at the lookup's default rather than failing the line.
                    programDetail.ProgramType = ProgramType.Values.FirstOrDefault(p => p.Name == fields[fieldIndex]); fieldIndex++;
                    // Splitting an empty field returns one empty string, so an empty category
                    // field gives a list containing "" and not an empty list; "News,Sports" gives
                    // two entries. The ++ inside the index moves past this field.
                    programDetail.Categories = new List<String>(); string[] categories = fields[fieldIndex++].Split(',');
                    if (categories != null)
                    {
                        programDetail.Categories.AddRange(categories);
                    }
                    programDetail.Subcategories = new List<String>(); string[] subcategories = fields[fieldIndex++].Split(',');
                    if (subcategories != null)
                    {
                        programDetail.Subcategories.AddRange(subcategories);
                    }
                    programDetail.VChipRating = VChipRating.Values.FirstOrDefault(v => v.Name == fields[fieldIndex]); fieldIndex++;
                    programDetail.YearOfRelease = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.Director = fields[fieldIndex]; fieldIndex++;
                    programDetail.Description = fields[fieldIndex]; fieldIndex++;
                    programDetail.Actor1 = fields[fieldIndex]; fieldIndex++;
                    programDetail.Actor2 = fields[fieldIndex]; fieldIndex++;
                    programDetail.Actor3 = fields[fieldIndex]; fieldIndex++;
                    programDetail.Actor4 = fields[fieldIndex]; fieldIndex++;
                    programDetail.Actor5 = fields[fieldIndex]; fieldIndex++;
                    programDetail.Actor6 = fields[fieldIndex]; fieldIndex++;
                    // Unlike the nullable fields above, this and the following interval and flag
                    // fields are required: an empty value throws and leaves the rest of the record
                    // unset.
                    programDetail.BlacklistIntervalInSeconds = Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    // IsBlacklisted goes through ParseFlag and so also accepts 0 or 1.
                    // IsOTTBlacklisted and the later flags use Boolean.Parse, which accepts only
                    // True or False in any letter case.
                    programDetail.IsBlacklisted = ParseFlag(fields[fieldIndex]); fieldIndex++;
                    programDetail.IsOTTBlacklisted = Boolean.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.OTTBlacklistIntervalInSeconds = Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.PosterFileName = fields[fieldIndex]; fieldIndex++;
                    // Holds a comma-separated list of rating names; names with no matching
                    // ExtendedRating are skipped. An empty field leaves ExtendedRatingCodes null
                    // instead of an empty list.
                    string extendedRatings = fields[fieldIndex];
                    if (!String.IsNullOrEmpty(extendedRatings))
                    {
                        programDetail.ExtendedRatingCodes = new List<ExtendedRating>();
                        string[] extendedRatingss = extendedRatings.Split(',');
                        for (int i = 0; i < extendedRatingss.Length; i++)
                        {
                            string extendedRatingsName = extendedRatingss[i];
                            ExtendedRating extendedRating = ExtendedRating.Values.FirstOrDefault(r => r.Name == extendedRatingsName);
                            if (extendedRating != null)
                                programDetail.ExtendedRatingCodes.Add(extendedRating);
                        }
                    }
                    // The ratings block does not advance the index itself, so this step moves on
                    // to SeriesId; removing it would shift every later field by one.
                    fieldIndex++;
                    programDetail.SeriesId = fields[fieldIndex]; fieldIndex++;
                    programDetail.InfoPage = fields[fieldIndex]; fieldIndex++;
                    programDetail.ForceInfoPageInvocation = Boolean.Parse(fields[fieldIndex]); fieldIndex++;
                    programDetail.DisableNPVR = Boolean.Parse(fields[fieldIndex]); fieldIndex++;
                }
                catch (Exception)
                {
                }
            }

            // Callers get the same non-null object whether parsing finished or stopped early at a
            // bad field.
            return programDetail;
        }

        /// <summary>
        /// Uses the same stream-based line splitting as ParseProgramDetails, with each line passed
        /// to ParseScheduleDetail. Returns null for null or empty input, otherwise a list of the
        /// lines that produced a record.
        /// </summary>
        public static List<ScheduleDetailv2> ParseScheduleDetails(string data)
        {
            List<ScheduleDetailv2> scheduleDetailList = null;
            if (!String.IsNullOrEmpty(data))
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    StreamWriter streamWriter = null;
                    try
                    {
                        streamWriter = new StreamWriter(memoryStream);
                        streamWriter.Write(data);
                        streamWriter.Flush();
                        memoryStream.Position = 0;

                        using (StreamReader streamReader = new StreamReader(memoryStream))
                        {
                            if (!streamReader.EndOfStream)
                            {
                                scheduleDetailList = new List<ScheduleDetailv2>();
                                while (!streamReader.EndOfStream)
                                {
                                    ScheduleDetailv2 scheduleDetail = ParseScheduleDetail(streamReader.ReadLine());
                                    if (scheduleDetail != null)
                                    {
                                        scheduleDetailList.Add(scheduleDetail);
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        streamWriter?.Dispose();
                    }
                }
            }

            return scheduleDetailList;
        }

        /// <summary>
        /// Skips blank and whitespace-only lines, which ParseProgramDetail does not. A complete
        /// line has 11 fields (indexes 0 to 10); a failure at any field returns the record filled
        /// up to that point. line must not be null, because Trim is called on it directly.
        /// </summary>
        public static ScheduleDetailv2 ParseScheduleDetail(string line)
        {
            ScheduleDetailv2 scheduleDetail = null;
            int fieldIndex = 0;

            if (!String.IsNullOrEmpty(line.Trim()))
            {
                scheduleDetail = new ScheduleDetailv2();

                string[] fields = line.Split('|');
                try
                {
                    scheduleDetail.ScheduleTrailId = UInt64.Parse(fields[fieldIndex]); fieldIndex++;
                    scheduleDetail.ProgramReferenceNumber = fields[fieldIndex]; fieldIndex++;
                    // The start is read as a 64-bit integer and converted by the
                    // ToDateTimeWithBase1970Jan1st extension; a non-integer value ends the parse
                    // before the time is set.
                    scheduleDetail.ProgramStartTime = Int64.Parse(fields[fieldIndex]).ToDateTimeWithBase1970Jan1st(); fieldIndex++;
                    scheduleDetail.DurationInMinutes = Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    scheduleDetail.PPVRateType = PPVRateType.Values.FirstOrDefault(p => p.Name == fields[fieldIndex]); fieldIndex++;
                    // Parsed with the invariant culture, so "2.99" reads as 2.99 whatever the
                    // machine's culture; an empty field gives null.
                    scheduleDetail.PPVPrice = String.IsNullOrEmpty(fields[fieldIndex]) ? (Single?)null : Single.Parse(fields[fieldIndex], CultureInfo.InvariantCulture); fieldIndex++;
                    scheduleDetail.ChannelExternalId = fields[fieldIndex]; fieldIndex++;
                    scheduleDetail.ScheduleId = UInt64.Parse(fields[fieldIndex]); fieldIndex++;
                    scheduleDetail.CUTVFileName = fields[fieldIndex]; fieldIndex++;
                    // Both catch-up deltas are optional. A line ending in "|file||" still supplies
                    // both as empty strings, because Split keeps trailing empty fields, and each
                    // becomes null.
                    scheduleDetail.CUTVStartDeltaInMilliseconds = String.IsNullOrEmpty(fields[fieldIndex]) ? (Int32?)null : Int32.Parse(fields[fieldIndex]); fieldIndex++;
                    scheduleDetail.CUTVStopDeltaInMilliseconds = String.IsNullOrEmpty(fields[fieldIndex]) ? (Int32?)null : Int32.Parse(fields[fieldIndex]); fieldIndex++;
                }
                catch
                {
                }
            }

            return scheduleDetail;
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Calls to this method are kept only where DEBUG is defined; its body is empty.
        /// </summary>
        [Conditional("DEBUG")]
        private static void NotifyUnhandledProperty(string category, int fieldIndex, String value, String propertyName)
        {
        }

        // Accepts 0 or 1 as well as True or False.
        private static bool ParseFlag(String value) => value == "1" || (value != "0" && Boolean.Parse(value));
        #endregion
    }
}
