using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ProgramDetailLevel4Parser : IParser<string, ProgramDetailv2>
    {
        ProgramDetailv2 IParser<string, ProgramDetailv2>.Parse(string line)
        {
            ProgramDetailv2 programDetailv2 = null;
            int fieldIndex = 0;

            if (!string.IsNullOrEmpty(line) && !line.StartsWith("-1"))
            {
                programDetailv2 = new ProgramDetailv2();

                try
                {
                    string[] fields = line.Split('|');

                    programDetailv2.Reference = fields[fieldIndex];
                    programDetailv2.Title = fields[++fieldIndex];
                    programDetailv2.SeasonNumber = string.IsNullOrEmpty(fields[++fieldIndex]) ? (int?)null : int.Parse(fields[fieldIndex]);
                    programDetailv2.EpisodeNumber = string.IsNullOrEmpty(fields[++fieldIndex]) ? (int?)null : int.Parse(fields[fieldIndex]);
                    programDetailv2.FacebookObjID = fields[++fieldIndex];
                    programDetailv2.CatchupGracePeriodInSeconds = string.IsNullOrEmpty(fields[++fieldIndex]) ? (int?)null : int.Parse(fields[fieldIndex]);
                    programDetailv2.DurationTimeInMinutes = string.IsNullOrEmpty(fields[++fieldIndex]) ? (int?)null : int.Parse(fields[fieldIndex]);
                    programDetailv2.EpisodeTitle = fields[++fieldIndex];
                    ++fieldIndex;
                    programDetailv2.ProgramType = ProgramType.Values.FirstOrDefault(p => p.Name == fields[fieldIndex]);
                    programDetailv2.Categories = new List<string>();
                    string[] categories = fields[++fieldIndex].Split(',');
                    if (categories != null)
                    {
                        programDetailv2.Categories.AddRange(categories);
                    }
                    programDetailv2.Subcategories = new List<string>();
                    string[] subCategories = fields[++fieldIndex].Split(',');
                    if (subCategories != null)
                    {
                        programDetailv2.Subcategories.AddRange(subCategories);
                    }
                    ++fieldIndex;
                    programDetailv2.VChipRating = VChipRating.Values.FirstOrDefault(v => v.Name == fields[fieldIndex]);
                    programDetailv2.BlacklistIntervalInSeconds = int.Parse(fields[++fieldIndex]);
                    programDetailv2.IsBlacklisted = ParseFlag(fields[++fieldIndex]);
                    programDetailv2.IsOTTBlacklisted = bool.Parse(fields[++fieldIndex]);
                    programDetailv2.OTTBlacklistIntervalInSeconds = int.Parse(fields[++fieldIndex]);
                    programDetailv2.PosterFileName = fields[++fieldIndex];
                    var extendedRatings = fields[++fieldIndex];
                    if (!string.IsNullOrEmpty(extendedRatings))
                    {
                        programDetailv2.ExtendedRatingCodes = new List<ExtendedRating>();
                        string[] splittedExtendedRatings = extendedRatings.Split(',');
                        foreach (string er in splittedExtendedRatings)
                        {
                            var found = ExtendedRating.Values.FirstOrDefault(r => r.Name == er);
                            if (found != null)
                            {
                                programDetailv2.ExtendedRatingCodes.Add(found);
                            }
                        }
                    }
                    programDetailv2.SeriesId = fields[++fieldIndex];
                    programDetailv2.InfoPage = fields[++fieldIndex];
                    programDetailv2.ForceInfoPageInvocation = bool.Parse(fields[++fieldIndex]);
                    programDetailv2.DisableNPVR = bool.Parse(fields[++fieldIndex]);
                    programDetailv2.KeyWords = new List<string>();
                    string[] keywords = fields.Length > ++fieldIndex ? fields[fieldIndex].Split(',') : null;
                    if (keywords != null)
                    {
                        programDetailv2.KeyWords.AddRange(keywords);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning("ProgramDetailLevel4Parser: could not parse field {0}: {1}", fieldIndex, ex.Message);
                    programDetailv2 = null;
                }
            }

            return programDetailv2;
        }

        [Conditional("DEBUG")]
        private static void NotifyUnhandledProperty(string category, int fieldIndex, string value, string propertyName)
        {
        }

        // Accepts 0 or 1 as well as True or False.
        private static bool ParseFlag(string value) => value == "1" || (value != "0" && bool.Parse(value));
    }
}
