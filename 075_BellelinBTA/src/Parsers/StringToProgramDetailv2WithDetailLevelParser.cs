using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Parses one pipe-delimited program line. Which optional field blocks are present depends on
    /// the detail level.
    /// </summary>
    class StringToProgramDetailv2WithDetailLevelParser : ParserBase<string, ProgramDetailv2>
    {
        public StringToProgramDetailv2WithDetailLevelParser(ProgramDetailv2DetailLevel detailLevel)
        {
            this.DetailLevel = detailLevel ?? throw new ArgumentNullException("detailLevel");
        }

        public ProgramDetailv2DetailLevel DetailLevel { get; }

        /// <summary>
        /// Returns null for empty lines or lines starting with "-1", and for a parse error before
        /// the trailing optional fields.
        /// </summary>
        protected override ProgramDetailv2 Parse(string line)
        {
            ProgramDetailv2 returnValue = null;

            // Fields are read in order through this index, so skipping a block shifts every later
            // position.
            int i = 0;

            if (!string.IsNullOrEmpty(line) && !line.StartsWith("-1"))
            {
                returnValue = new ProgramDetailv2();
                try
                {
                    // Field count varies by detail level. At the basic level, fields 13 to 21 are
                    // absent and field 22 sits at index 12.
                    string[] fields = line.Split('|');

                    //  1    Reference               string                                       PR678287_0    Reference of the program
                    returnValue.Reference = fields[i++];

                    //  2    Title                   string   256                                 "Title"       Title
                    returnValue.Title = fields[i++];

                    //  3    SeasonNumber            int                                          2             Season number (use BLANK or NULL value when unavailable) SEASON can still be defined for all programs even if SERIES is NO (e.g. interview).
                    returnValue.SeasonNumber = string.IsNullOrEmpty(fields[i]) ? default(Nullable<int>) : int.Parse(fields[i]); i++;

                    //  4    EpisodeNumber           int                                          6             Episode number (use BLANK or NULL value when unavailable) EPISODE can still be defined for all programs even if SERIES is NO (e.g. interview)
                    returnValue.EpisodeNumber = string.IsNullOrEmpty(fields[i]) ? default(Nullable<int>) : int.Parse(fields[i]); i++;

                    //  5    ForeignObjID            alphanum 44                                  Internet id   ForeignID (to be populated by the VOD back-end)
                    returnValue.FacebookObjID = fields[i++];

                    //  6    CatchupGracePeriodInSeconds    - Deprecated - int              300           CatchupGracePeriod (seconds)
                    returnValue.CatchupGracePeriodInSeconds = string.IsNullOrEmpty(fields[i]) ? default(Nullable<int>) : int.Parse(fields[i]); i++;

                    //  7    DurationTimeInMinutes   int                                          40            Program Length in Minutes
                    returnValue.DurationTimeInMinutes = string.IsNullOrEmpty(fields[i]) ? default(Nullable<int>) : int.Parse(fields[i]); i++;

                    //  8    EpisodeTitle            alphanum                              4      "Episode"     Title Sub-Set (e.g. if Title = Tom & Jerry and  channel is broadcasting a specific episode then the title would be “Tom & Jerry: The Cat Concerto”
                    returnValue.EpisodeTitle = fields[i++];

                    //  9    ProgramType             alpha [F,E,M,S,I,C,T]         1              F             T=Trailer, F=Film, E=Series Episode, M=Movie, S=Sport, I=Interview, C=Cartoon
                    returnValue.ProgramType = ProgramType.Values.FirstOrDefault(p => p.Value == fields[i]); i++;

                    // 10    Categories              string                                       "Animation"   Pipe-Delimited Preferred Categories stored by Extended Broadcaster
                    returnValue.Categories = new List<string>();
                    // Categories are split on commas inside the single pipe field. Split never
                    // returns null, and an empty field gives one empty entry.
                    string[] categories = fields[i].Split(',') ;
                    ++i ;
                    if (categories != null)
                        returnValue.Categories.AddRange(categories);

                    // 11   Subcategories           string                                       "Multi-Toon"  Pipe-Delimited Preferred Sub-Categories stored by Extended Broadcaster
                    returnValue.Subcategories = new List<string>();
                    string[] subcategories = fields[i].Split(',');
                    ++i ;
                    if (subcategories != null)
                        returnValue.Subcategories.AddRange(subcategories);

                    // 12   VChipRating             enum 'TV-G','TV-PG','TV-14','TV-MA'          TV-G          Program VCHIP rating TV-G, TV-PG, AVE Content containing mild language, violence, or partial nudity TV-14AD, TV-MA, TV-Y7 TV-14, TV-MA, none
                    returnValue.VChipRating = VChipRating.Values.FirstOrDefault(v => v.Value == fields[i]); i++;

                    //   if DetailLevel == 1 or 2 Then
                    if(DetailLevel == ProgramDetailv2DetailLevel.AllInformation || DetailLevel == ProgramDetailv2DetailLevel.AllInformationAndKeywords )
                    {
                        // 13    YearOfRelease           int                                          1968          Release Date Year
                        returnValue.YearOfRelease = string.IsNullOrEmpty(fields[i]) ? default(Nullable<int>) : int.Parse(fields[i]); i++;

                        // 14    Director                alphanum                                     "Friz Freleng" Program Director
                        returnValue.Director = fields[i++];

                        // 15    Description             string                                       "Description" Program Description
                        returnValue.Description = fields[i++];

                        // 16    Actor1                  alphanum                                     "Forename1 Surname1" Program Actor 1
                        returnValue.Actor1 = fields[i++];

                        // 17    Actor2                  alphanum                                     "Forename2 Surname2" Program Actor 2
                        returnValue.Actor2 = fields[i++];

                        // 18    Actor3                  alphanum                                     "Forename3 Surname3" Program Actor 3
                        returnValue.Actor3 = fields[i++];

                        // 19    Actor4                  alphanum                                     "Forename4 Surname4" Program Actor 4
                        returnValue.Actor4 = fields[i++];

                        // 20    Actor5                  alphanum                                     "Forename5 Surname5" Program Actor 5
                        returnValue.Actor5 = fields[i++];

                        // 21    Actor6                  alphanum                                     "Forename6 Surname6" Program Actor 6
                        returnValue.Actor6 = fields[i++];
                    }
                    //endif

                    // 22   BlacklistIntervalInSeconds - Deprecated - int                   0             Program Blacklist Interval (duration before the program disappears from the catchup list.)
                    returnValue.BlacklistIntervalInSeconds = int.Parse(fields[i++]);

                    // 23   IsBlacklisted               - Deprecated - int (Values: 0 to 1) 0             Is Program Blacklisted
                    returnValue.IsBlacklisted = ParseFlag(fields[i++]);

                    // 24   IsOTTBlacklisted            boolean                              FALSE         Indicates of this the program has been blacklisted for OTT users (FALSE or TRUE)
                    returnValue.IsOTTBlacklisted = bool.Parse(fields[i++]);

                    // 25   OTTBlacklistIntervalInSeconds - Deprecated int                       86400         Continue displaying monday 00:00 on friday 21:59 e.g.
                    returnValue.OTTBlacklistIntervalInSeconds = int.Parse(fields[i++]);

                    // 26    PosterFileName          CDATA (320x240 downloadable picture)          @0113288_1    Program poster (default false -> no value provided).
                    returnValue.PosterFileName = fields[i++];

                    // 27    ExtendedRatingCodes     alpha A=Violence D=Sex L=Language S=Substance abuse V=Terror none   @                  X=Erotic
                    string extendedRatingCodes = fields[i++] ;
                    // An empty field leaves ExtendedRatingCodes null rather than an empty list.
                    if (!string.IsNullOrEmpty(extendedRatingCodes))
                    {
                        returnValue.ExtendedRatingCodes = new List<ExtendedRating>();
                        string[] extendedRatingCodeTypes = extendedRatingCodes.Split(',');
                        for (int k = 0; k < extendedRatingCodeTypes.Length; k++)
                        {
                            string ratingCode = extendedRatingCodeTypes[k];
                            // Unknown codes are skipped, so for "A,Q,L" only A and L are kept.
                            ExtendedRating extRating = ExtendedRating.Values.FirstOrDefault(r => r.Value == ratingCode);
                            if (extRating != null)
                                returnValue.ExtendedRatingCodes.Add(extRating);
                        }
                    }

                    // 28   SeriesId                alphanum                                     SP1234        Alphanumerical value
                    returnValue.SeriesId = fields[i++];

                    // 29   InfoPage                boolean                                      FALSE         Indicator to display a specific information page (e.g. When ScheduleDesc@InformationPage == TRUE)
                    returnValue.InfoPage = fields[i++];

                    // 30   ForceInfoPageInvocation boolean                                      FALSE         Indicator to show a tips'n'tricks / info page before user has answered if he wants to play the show
                    returnValue.ForceInfoPageInvocation = bool.Parse(fields[i++]);

                    // 31   DisableNPVR             boolean                                      FALSE         Indicator to stop nPVR (used per channel  instead of globally)
                    returnValue.DisableNPVR = bool.Parse(fields[i++]);

                    // The trailing fields may be missing. An out-of-range index here ends parsing
                    // quietly and keeps everything read so far.
                    try
                    {
                        // 32   KeyWords                string                               @, @most@rewarding~event
                        if (DetailLevel == ProgramDetailv2DetailLevel.AllInformationAndKeywords)
                        {
                            returnValue.KeyWords = new List<string>();
                            // Keywords appear only at the keywords level; at other levels this
                            // field is absent and SeriesGroupId comes next.
                            string[] keywords = fields[i].Split(',');
                            ++i ;
                            if (keywords != null )
                                returnValue.KeyWords.AddRange(keywords);
                        }

                        // 33   SeriesGroupId           alphanum 30                              SW1234        NULL if not in a group. String e.g. “SW1234”
                        returnValue.SeriesGroupId = fields[i++];

                        // An empty value means unknown (null). Values may be 0 or 1, or True or
                        // False.
                        if (fields[i].Length > 0 )
                        {
                            // 34   HasSupportForVisuallyImpaired   optional int   [0,1]          0             can be empty. [0-1]
                            returnValue.HasSupportForVisuallyImpaired = ParseFlag(fields[i]);
                        }
                        else
                            returnValue.HasSupportForVisuallyImpaired = null ; i++;

                        if (fields[i].Length > 0)
                        {
                            // 35   HasSupportForHearingImpaired    optional int   [0,1]          0             can be empty. [0-1] 
                            returnValue.HasSupportForHearingImpaired = ParseFlag(fields[i]);
                        }
                        else
                            returnValue.HasSupportForHearingImpaired = null ; i++;

                        returnValue.AssetIdentifier = fields[i++];

                    }  
                    catch { }

                }
                catch (Exception)
                {
                    returnValue = null;
                }
            }
            return returnValue;
        }

        private static bool ParseFlag(string value)
        {
            // Accepts 0 or 1 as well as True or False.
            return value == "1" || (value != "0" && bool.Parse(value));
        }
    }
}
