/*
 * Turns pipe-delimited text into program and schedule objects. Each public list method writes the
 * whole string into a MemoryStream, reads it back line by line, and hands single lines to
 * ParseProgramDetail or ParseScheduleDetail. Those two walk the '|'-split fields of one line in a
 * fixed order with a running index. The two patch-list methods read records that can span two
 * lines: a header line naming a patch code and its ids, then a payload line. Every list method
 * returns null for null or empty input. The class keeps no state, so the methods can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Bellelin.BTA.Model
{
    public static class BTAProgramScheduleParser
    {
        /// <summary>
        /// Parses a set of program patches
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<ProgramPatch> ParseProgramPatchList(string data)
        {
            // Stays null for null or empty data; for any other input a list is returned, possibly
            // empty.
            List<ProgramPatch> result = null;

            if (!String.IsNullOrEmpty(data))
            {
                // The string goes through a StreamWriter into a MemoryStream and is read back with
                // a StreamReader, so that ReadLine can split it on any of \n, \r\n or \r.
                using (MemoryStream stream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(data);
                    // Flush pushes the writer's buffered characters into the stream; without it
                    // the stream would still be empty when the reader starts.
                    writer.Flush();

                    // Reset stream to its starting position, because 
                    // the data will not be found otherwise.
                    stream.Position = 0;

                    // Now create the StreamReader.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        if (reader.EndOfStream == false)
                        {
                            result = new List<ProgramPatch>();

                            while (reader.EndOfStream == false)
                            {
                                string line = reader.ReadLine();
                                // A header line must have exactly two '|'-separated fields, the
                                // patch code and the program reference, for example "cpd|R7".
                                string[] fields = line.Split('|');

                                if (fields.Length != 2)
                                {
                                    // The first malformed header ends parsing of the whole input;
                                    // patches already collected are still returned, and lines
                                    // after it are never read.
                                    break;
                                }

                                // An unknown code gives null, which equals
                                // ProgramPatchType.Undefined; such a record still consumes its
                                // second line and is added with only Reference set.
                                ProgramPatchType type = ProgramPatchType.Values.FirstOrDefault(t => t.Name == fields[0]);
                                ProgramPatch patch = new ProgramPatch
                                {
                                    Type = type,
                                    Reference = fields[1],
                                };

                                // Each patch takes two lines, header then payload, so a header on
                                // the last line has no payload and is not added to the result.
                                if (!reader.EndOfStream)
                                {
                                    line = reader.ReadLine();

                                    // Example: "cpd|R7" followed by "90" gives Type
                                    // ChangeProgramDuration, Reference "R7" and
                                    // DurationTimeInMinutes 90. Int32.Parse is outside any try, so
                                    // a non-numeric duration throws out of this method and no list
                                    // is returned.
                                    if (type == ProgramPatchType.ChangeProgramDuration)
                                    {
                                        // duration patch contains just <duration in mins>
                                        patch.DurationTimeInMinutes = Int32.Parse(line);
                                    }
                                    else if (type == ProgramPatchType.ChangeProgramFull || 
                                        type == ProgramPatchType.AddProgram)
                                    {
                                        // program full patch contains the full program
                                        patch.ProgramDetail = BTAProgramScheduleParser.ParseProgramDetail(line);
                                    }

                                    // For cpf and ap the payload is a full program line;
                                    // ProgramDetail is null when that line is empty or starts with
                                    // "-1", but the patch is still added.
                                    result.Add(patch);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Parses a specific set of schedule patches.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<SchedulePatch> ParseSchedulePatchList(string data)
        {
            // Null for null or empty data. There is no field-count check on headers, and each
            // header line yields exactly one patch.
            List<SchedulePatch> result = null;

            if (!String.IsNullOrEmpty(data))
            {
                using (MemoryStream stream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(data);
                    writer.Flush();

                    // Reset stream to its starting position, because 
                    // the data will not be found otherwise.
                    stream.Position = 0;

                    // Now create the StreamReader.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        if (reader.EndOfStream == false)
                        {
                            result = new List<SchedulePatch>();

                            while (reader.EndOfStream == false)
                            {
                                string line = reader.ReadLine();
                                // A header missing an id field makes the fields[1] or fields[2]
                                // access below throw IndexOutOfRangeException out of the method.
                                string[] fields = line.Split('|');
                                // Codes are matched case-sensitively, so "ds" is DeleteSchedule
                                // and "Ds" is DeleteAllSchedules. An unmatched code, including an
                                // empty line, gives a null Type; then no branch below runs, and
                                // the patch is still added with default ids.
                                SchedulePatchType type = SchedulePatchType.Values.FirstOrDefault(t => t.Name == fields[0]);

                                SchedulePatch patch = new SchedulePatch { Type = type };

                                // The three change codes carry both ids and are followed by a
                                // schedule detail line. For example, "csf|100|200" sets
                                // OldScheduleId 100 and NewScheduleId 200.
                                if (type == SchedulePatchType.ChangeScheduleAiring ||
                                    type == SchedulePatchType.ChangeScheduleProgram ||
                                    type == SchedulePatchType.ChangeScheduleFull)
                                {
                                    //fields[1] = schdl|old schedulId
                                    //fields[2] = schdl|new schedulId
                                    patch.OldScheduleId = UInt64.Parse(fields[1]);
                                    patch.NewScheduleId = UInt64.Parse(fields[2]);

                                    // next line is another schedule's detail
                                    if (reader.EndOfStream == false)
                                    {
                                        // The detail line is consumed only for these types. If the
                                        // header is the last line, Detail stays unset but the
                                        // patch is still added.
                                        line = reader.ReadLine();
                                        patch.Detail = BTAProgramScheduleParser.ParseScheduleDetail(line);
                                    }
                                }
                                else if (type == SchedulePatchType.AddSchedule)
                                {
                                    //fields[1] = schdl|new schedulId
                                    patch.NewScheduleId = UInt64.Parse(fields[1]);

                                    // next line is another schedule's detail
                                    if (!reader.EndOfStream)
                                    {
                                        // An add header carries only the new id, as in "as|200".
                                        // Like the change codes, it takes the next line as its
                                        // detail.
                                        line = reader.ReadLine();
                                        patch.Detail = BTAProgramScheduleParser.ParseScheduleDetail(line);
                                    }
                                }
                                else if (type == SchedulePatchType.DeleteSchedule)
                                {
                                    // fields[1] = schdl|old schedulId
                                    patch.OldScheduleId = UInt64.Parse(fields[1]);
                                }
                                else if (type == SchedulePatchType.DeleteAllSchedules)
                                {
                                    // fields[1] = timestamp
                                    // UNIX seconds since Jan 1st 1970
                                    patch.Timestamp = Int64.Parse(fields[1]).ToDateTimeWithBase1970Jan1st();
                                }

                                // Every header becomes one patch here, whichever branch ran; ds
                                // and Ds consume no second line, so the next header follows them
                                // directly.
                                result.Add(patch);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Parses a set of programs.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<ProgramDetail> ParseProgramDetails(string data)
        {
            // Null for null or empty data.
            List<ProgramDetail> result = null;

            if (!String.IsNullOrEmpty(data))
            {
                using (MemoryStream stream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(data);
                    writer.Flush();

                    // Reset stream to its starting position, because 
                    // the data will not be found otherwise.
                    stream.Position = 0;

                    // Now create the StreamReader.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        if (reader.EndOfStream == false)
                        {
                            result = new List<ProgramDetail>();

                            while (reader.EndOfStream == false)
                            {
                                // Each line is one program record. Empty lines and lines starting
                                // with "-1" give null and are skipped. A line that fails partway
                                // still yields a partly filled detail, which is kept.
                                ProgramDetail detail = BTAProgramScheduleParser.ParseProgramDetail(reader.ReadLine());

                                if (detail != null)
                                {
                                    result.Add(detail);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Parses a single program line.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static ProgramDetail ParseProgramDetail(string line)
        {
            // Returned as-is: null when the line is skipped, otherwise the new detail even if
            // parsing stopped on an exception.
            ProgramDetail detail = null;
            // fieldIndex walks the split fields in order. The count-prefixed sections below
            // advance it by their count, so every later field's position depends on the counts
            // read before it.
            int fieldIndex = 0; // because I don't count in my head properly
            int count = 0;

            // Empty lines and lines starting with "-1" produce no detail.
            if (!String.IsNullOrEmpty(line) && line.StartsWith("-1") == false)
            {
                detail = new ProgramDetail();

                // Any exception, such as a missing field or a bad number or boolean, is swallowed.
                // The detail keeps every property set before the failing field, and the rest stay
                // at their defaults.
                try
                {
                    string[] fields = line.Split('|');

                    detail.Reference = fields[fieldIndex++];
                    // An empty id becomes 0 instead of throwing.
                    detail.Id = String.IsNullOrEmpty(fields[fieldIndex]) ? 0 : Int32.Parse(fields[fieldIndex]);
                    fieldIndex++;
                    detail.Title = fields[fieldIndex++];

                    // program options
                    count = Int32.Parse(fields[fieldIndex++]);
                    // Layout is a count followed by that many option names. For example,
                    // "2|optA|optB" reads two fields after the count; names not found in
                    // ProgramDetailOption.Values are dropped but still consume their field.
                    detail.Options = new List<ProgramDetailOption>();

                    for (int option = 0; option < count; option++)
                    {
                        ProgramDetailOption programOption = ProgramDetailOption.Values.FirstOrDefault(v => v.Name == fields[fieldIndex]);
                        fieldIndex++;

                        if (programOption != null)
                        {
                            detail.Options.Add(programOption);
                        }
                    }

                    // alternative sub titles
                    count = Int32.Parse(fields[fieldIndex++]);
                    // Same count-then-items form; empty subtitles are skipped but still advance
                    // the index.
                    detail.AlternativeSubTitles = new List<string>();

                    for (int altSubTitle = 0; altSubTitle < count; altSubTitle++)
                    {
                        string subTitle = fields[fieldIndex++];

                        if (!String.IsNullOrEmpty(subTitle))
                        {
                            detail.AlternativeSubTitles.Add(subTitle);
                        }
                    }

                    // duration
                    detail.DurationTimeInMinutes = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]);
                    // The duration is null when its field is empty. The index moves on only after
                    // the conditional parse, so both cases consume exactly one field.
                    fieldIndex++;

                    // episode title
                    detail.EpisodeTitle = fields[fieldIndex++];

                    // program filtertype
                    detail.ProgramType = fields[fieldIndex++];

                    // program categories
                    detail.Categories = new List<String>();
                    // An empty categories field splits into a single empty string, so Categories
                    // then holds one empty entry rather than none.
                    string[] categories = fields[fieldIndex++].Split(',');
                    if (categories != null)
                    {
                        detail.Categories.AddRange(categories);
                    }

                    // program subcategories
                    detail.Subcategories = new List<String>();
                    // Subcategories follow the same comma-separated rule as categories.
                    string[] subCats = fields[fieldIndex++].Split(',');
                    if (subCats != null)
                    {
                        detail.Subcategories.AddRange(subCats);
                    }

                    // program rating
                    detail.MPAARating = MPAARating.Values.FirstOrDefault(v => v.Name == fields[fieldIndex]);
                    // A rating name not found in MPAARating.Values leaves the property null;
                    // VChipRating below works the same way.
                    fieldIndex++;

                    // program ratingadditional
                    detail.VChipRating = VChipRating.Values.FirstOrDefault(v => v.Name == fields[fieldIndex]);
                    fieldIndex++;

                    // program year
                    int? yearOfRelease = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]);
                    fieldIndex++;
                    // A year of 0 is treated like an empty field and stored as null.
                    if (yearOfRelease.HasValue && yearOfRelease.Value == 0)
                    {
                        yearOfRelease = null;
                    }

                    // program videoquality
                    detail.QualityStarRatings = fields[fieldIndex++];

                    // program country
                    detail.CountryOfOrigin = fields[fieldIndex++];

                    // The year is assigned only here, after quality and country. If either of
                    // those reads throws, YearOfRelease stays unset even though it was parsed.
                    detail.YearOfRelease = yearOfRelease;

                    // program director
                    detail.Director = fields[fieldIndex++];

                    // descriptions
                    count = Int32.Parse(fields[fieldIndex++]);
                    // Unlike options and subtitles, Descriptions stays unassigned when its count
                    // is 0, and every entry, empty or not, is kept.
                    if (count != 0)
                    {
                        detail.Descriptions = new List<string>();
                        for (int descriptionIndex = 0; descriptionIndex < count; descriptionIndex++)
                        {
                            string desc = fields[fieldIndex++];
                            detail.Descriptions.Add(desc);
                        }
                    }


                    // program casts
                    count = Int32.Parse(fields[fieldIndex++]);
                    // Actors follows the same rule and is left unassigned for a count of 0.
                    if (count != 0)
                    {
                        detail.Actors = new List<String>();
                        for (int actorIndex = 0; actorIndex < count; actorIndex++)
                        {
                            string actor = fields[fieldIndex++];
                            detail.Actors.Add(actor);
                        }
                    }

                    // misc
                    detail.IsBlackAndWhite = Boolean.Parse(fields[fieldIndex++]);
                    // Boolean.Parse accepts only "true" or "false" in any letter case; a value
                    // such as "1" throws and ends parsing at that field.
                    detail.IsTrueHd = Boolean.Parse(fields[fieldIndex++]);
                    detail.HasSurroundSound = Boolean.Parse(fields[fieldIndex++]);
                    detail.BlacklistInterval = Int32.Parse(fields[fieldIndex++]);
                    detail.IsBlacklisted = Boolean.Parse(fields[fieldIndex++]);
                    detail.IsOTTBlacklisted = Boolean.Parse(fields[fieldIndex++]);
                    detail.OTTBlacklistInterval = Int32.Parse(fields[fieldIndex++]);
                    detail.IsMusicVideo = Boolean.Parse(fields[fieldIndex++]);
                    detail.AssetPreviewFileName = fields[fieldIndex++];
                    detail.MoviePosterFileName = fields[fieldIndex++];
                    detail.StudioLogoFileName = fields[fieldIndex++];

                    // extended rating codes
                    string extendedRatings = fields[fieldIndex++];
                    // ExtendedRatingCodes is created only for a non-empty field, as a comma list
                    // of names; names not in ExtendedRating.Values are dropped.
                    if (!String.IsNullOrEmpty(extendedRatings))
                    {
                        detail.ExtendedRatingCodes = new List<ExtendedRating>();
                        foreach (string s in extendedRatings.Split(','))
                        {
                            ExtendedRating rating = ExtendedRating.Values.FirstOrDefault(r => r.Name == s);
                            if (rating != null)
                            {
                                detail.ExtendedRatingCodes.Add(rating);
                            }
                        }
                    }

                    detail.SourceType = fields[fieldIndex++];
                    detail.ShowType = fields[fieldIndex++];
                    detail.SyndicatedEpisodeNumber = fields[fieldIndex++];
                    detail.AlternateSyndicatedEpisodeNumber = fields[fieldIndex++];
                    detail.SeriesId = fields[fieldIndex++];
                    detail.InfoPage = fields[fieldIndex++];
                    detail.ForceInfoPageInvocation = Boolean.Parse(fields[fieldIndex++]);
                    // These are the last fields read. A shorter line leaves them, and any earlier
                    // missing fields, unset without error.
                    detail.DisableNPVR = Boolean.Parse(fields[fieldIndex++]);
                }
                catch (Exception)
                {
                }
            }

            return detail;
        }



        /// <summary>
        /// Parses a set of schedules from data. Supports data in the new format only.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<ScheduleDetail> ParseScheduleDetails(string data)
        {
            // Null for null or empty data.
            List<ScheduleDetail> details = null;

            if (!String.IsNullOrEmpty(data))
            {
                // Convert the string data into a stream to read it line by line
                using (MemoryStream stream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(data);
                    writer.Flush();

                    // Reset stream to its starting position, because 
                    // the data will not be found otherwise.
                    stream.Position = 0;

                    // Now create the StreamReader.
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        if (reader.EndOfStream == false)
                        {
                            details = new List<ScheduleDetail>();

                            while (reader.EndOfStream == false)
                            {
                                // Blank or whitespace-only lines give null and are skipped; lines
                                // that throw partway are kept as partly filled details.
                                ScheduleDetail detail = BTAProgramScheduleParser.ParseScheduleDetail(reader.ReadLine());

                                if (detail != null)
                                {
                                    details.Add(detail);
                                }
                            }
                        }
                    }
                }
            }

            return details;
        }

        /// <summary>
        /// Parses a single schedule line.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private static ScheduleDetail ParseScheduleDetail(string line)
        {
            // Null only for a blank line; otherwise the detail is returned even if parsing failed
            // partway.
            ScheduleDetail detail = null;
            int fieldIndex = 0; // because I don't count in my head properly

            // Trim makes whitespace-only lines count as blank. It runs before the try, so line
            // must not be null; the callers in this class pass only lines read before end of
            // stream.
            if (!String.IsNullOrEmpty(line.Trim()))
            {
                detail = new ScheduleDetail();

                // Split the line so we can read the fields
                string[] fields = line.Split('|');

                // Any exception, such as an index past the last field or a bad number, is
                // swallowed, and properties set before the failing field are kept. The layout has
                // twenty fixed positions, 0 to 19.
                try
                {
                    // fields[0] = schdl|channel_refnr
                    // Get the channel number from the channel reference number
                    detail.ChannelReferenceNumber = fields[fieldIndex++];

                    // fields[1] = schdl|program_refnr
                    detail.ProgramReferenceNumber = fields[fieldIndex++];

                    // fields[2] = schdl|start_time
                    // UNIX seconds since Jan 1st 1970
                    detail.ProgramStartTime = Int64.Parse(fields[fieldIndex++]).ToDateTimeWithBase1970Jan1st();

                    // fields[3] = schdl|duration
                    detail.DurationInMinutes = Int32.Parse(fields[fieldIndex++]);

                    // fields[4] = schdl|q1
                    // fields[5] = schdl|q2
                    // fields[6] = schdl|q3
                    // fields[7] = schdl|q4
                    // fields[8] = schdl|q5
                    string qualifier = fields[fieldIndex++];
                    // Each qualifier is a comma list, and an empty field gives an empty list; for
                    // example, "a,b" gives the two entries "a" and "b".
                    detail.Qualifier1 = String.IsNullOrEmpty(qualifier) ? new List<string>() : new List<string>(qualifier.Split(','));
                    qualifier = fields[fieldIndex++];
                    detail.Qualifier2 = String.IsNullOrEmpty(qualifier) ? new List<string>() : new List<string>(qualifier.Split(','));
                    qualifier = fields[fieldIndex++];
                    detail.Qualifier3 = String.IsNullOrEmpty(qualifier) ? new List<string>() : new List<string>(qualifier.Split(','));
                    qualifier = fields[fieldIndex++];
                    detail.Qualifier4 = String.IsNullOrEmpty(qualifier) ? new List<string>() : new List<string>(qualifier.Split(','));
                    qualifier = fields[fieldIndex++];
                    detail.Qualifier5 = String.IsNullOrEmpty(qualifier) ? new List<string>() : new List<string>(qualifier.Split(','));

                    // fields[9] = schdl|ppv_ratetype
                    // Pay Per View
                    detail.PPVRateType = PPVRateType.Values.FirstOrDefault(p => p.Name == fields[fieldIndex]);
                    // Rate type names not in PPVRateType.Values give null. The price after it is
                    // parsed with the invariant culture, so "4.99" means 4.99 under any current
                    // culture; an empty price gives null.
                    fieldIndex++;

                    // fields[10] = schdl|ppv_price
                    detail.PPVPrice = String.IsNullOrEmpty(fields[fieldIndex]) ? (float?)null : Single.Parse(fields[fieldIndex], System.Globalization.CultureInfo.InvariantCulture);
                    fieldIndex++;

                    // fields[11] = schdl|protection_scheme
                    string protectionScheme = fields[fieldIndex++];
                    // Protection scheme codes are comma-separated, and an empty field means an
                    // empty list. Position 12 is stored in Empty and position 13 in ChannelId,
                    // both as read.
                    detail.ProtectionSchemeCodes = String.IsNullOrEmpty(protectionScheme) ? new List<string>() : new List<string>(protectionScheme.Split(','));
                    detail.Empty = fields[fieldIndex++];
                    detail.ChannelId = fields[fieldIndex++];
                    // An empty CUTV applicability field gives null rather than false.
                    detail.IsCUTVApplicable = String.IsNullOrEmpty(fields[fieldIndex]) ? (bool?)null : Boolean.Parse(fields[fieldIndex]);
                    fieldIndex++;
                    detail.CUTVFileName = fields[fieldIndex++];
                    detail.CUTVStartDeltaInMilliseconds = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex]);
                    fieldIndex++;
                    // ScheduleId may be empty (null), but TrailId at position 18 must be a number.
                    // An empty or missing TrailId throws and leaves TrailId and the stop delta
                    // unset.
                    detail.ScheduleId = String.IsNullOrEmpty(fields[fieldIndex]) ? (UInt64?)null : UInt64.Parse(fields[fieldIndex]);
                    fieldIndex++;
                    detail.TrailId = UInt64.Parse(fields[fieldIndex++]);
                    // The stop delta at position 19 is null when empty. If the field is absent,
                    // the index access throws, and the catch absorbs it after everything else has
                    // been set.
                    detail.CUTVStopDeltaInMilliseconds = String.IsNullOrEmpty(fields[fieldIndex]) ? (int?)null : Int32.Parse(fields[fieldIndex++]);
                }
                catch
                {
                }
            }

            return detail;
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are left out of any build
        /// that does not define DEBUG; its body is empty either way.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private static void NotifyUnhandledProperty(string category, int fieldIndex, string value, string propertyName)
        {
        }
    }
}
