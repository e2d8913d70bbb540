/*
 * Maps one program element of the football EPG feed onto a Program object, reading most children
 * as plain text and converting the rest to int, double, bool or a ProgramType entry. Two children
 * are handed on instead: LinkedSchedule goes to the injected ArrayOfSchedule parser and MatchVideo
 * goes to the injected Video parser, and the constructor requires both. A null element yields
 * null. Otherwise the loop walks the children once in document order, so a repeated child
 * overwrites the earlier value and a missing one leaves its property unset. Children with other
 * names and all attributes are passed over.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class ProgramParser : BaseParser, IParser<XElement, Program>
    {
        private readonly IParser<XElement, ArrayOfSchedule> _ArrayOfScheduleParser;
        private readonly IParser<XElement, Video> _VideoParser;

        /// <summary>
        /// Each argument is checked in turn, and the exception names the first null one; for
        /// example, it names videoParser when only that argument is null.
        /// </summary>
        public ProgramParser(IParser<XElement, ArrayOfSchedule> arrayOfScheduleParser, IParser<XElement, Video> videoParser)
        {
            if (arrayOfScheduleParser == null)
                throw new ArgumentNullException(nameof(arrayOfScheduleParser));

            if (videoParser == null)
                throw new ArgumentNullException(nameof(videoParser));

            _ArrayOfScheduleParser = arrayOfScheduleParser;
            _VideoParser = videoParser;
        }

        protected virtual IParser<XElement, ArrayOfSchedule> ArrayOfScheduleParser
        {
           get { return _ArrayOfScheduleParser;}
        }

        protected virtual IParser<XElement, Video> VideoParser
        {
           get { return _VideoParser;}
        }


        public Program Parse(XElement input)
        {
              Program result = null;

             if (input != null)
            {
                result = new Program();

               // Only direct children are visited here; elements nested inside LinkedSchedule or
               // MatchVideo are read by the nested parsers, not by this loop.
               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Text children copy elem.Value, which is the concatenated text of the
                        // element and its descendants; an empty element gives an empty string, not
                        // null.
                        case "StadiumFR":
                            result.StadiumInFrench = elem.Value;
                            break;
                        case "StadiumNL":
                            result.StadiumInDutch = elem.Value;
                            break;
                        case "TeamAwayFR":
                            result.AwayTeamInFrench = elem.Value;
                            break;
                        case "TeamAwayNL":
                            result.AwayTeamInDutch = elem.Value;
                            break;
                        case "TeamHomeFR":
                            result.HomeTeamInFrench = elem.Value;
                            break;
                        case "TeamHomeNL":
                            result.HomeTeamInDutch = elem.Value;
                            break;
                        case "Category":
                            result.Category = elem.Value;
                            break;
                        case "Referee":
                            result.Referee = elem.Value;
                            break;
                        case "ConsultantFR":
                            result.ConsultantInFrench = elem.Value;
                            break;
                        case "ConsultantNL":
                            result.ConsultantInDutch = elem.Value;
                            break;
                        case "CommentatorFR":
                            result.CommentatorInFrench = elem.Value;
                            break;
                        case "CommentatorNL":
                            result.CommentatorInDutch = elem.Value;
                            break;
                        // Int32.Parse uses the current culture and accepts surrounding spaces and
                        // a sign, so " 90 " reads as 90, while an empty Duration element throws
                        // FormatException and stops the whole parse.
                        case "Duration":
                            result.Duration = Int32.Parse(elem.Value);
                            break;
                        case "Image":
                            result.Image = elem.Value;
                            break;
                        case "PlayDay":
                            result.PlayDay = Int32.Parse(elem.Value);
                            break;
                        case "Price":
                            // Double.Parse uses the invariant culture, so "12.5" reads as 12.5
                            // whatever the decimal and group separators of the machine's culture.
                            result.Price = Double.Parse(elem.Value, CultureInfo.InvariantCulture);
                            break;
                        // This uses the same invariant reading as Price; because the invariant
                        // comma is a group separator, the text "1,5" reads as 15, not 1.5.
                        case "PriceHD":
                            result.HDPrice = Double.Parse(elem.Value, CultureInfo.InvariantCulture);
                            break;
                        case "StartAfter":
                            result.StartAfter = Int32.Parse(elem.Value);
                            break;
                        case "PrecedingTextFR":
                            result.PrecedingTextInFrench = elem.Value;
                            break;
                        case "PrecedingTextNL":
                            result.PrecedingTextInDutch = elem.Value;
                            break;
                        case "DescriptionFR":
                            result.DescriptionInFrench = elem.Value;
                            break;
                        case "DescriptionNL":
                            result.DescriptionInDutch = elem.Value;
                            break;
                        case "LongDescriptionFR":
                            result.LongDescriptionInFrench = elem.Value;
                            break;
                        case "LongDescriptionNL":
                            result.LongDescriptionInDutch = elem.Value;
                            break;
                        // Team here is a plain integer, not a nested team element, so any markup
                        // inside it is flattened to text before Int32.Parse reads it.
                        case "Team":
                            result.Team = Int32.Parse(elem.Value);
                            break;
                        case "TitleFR":
                            result.TitleInFrench = elem.Value;
                            break;
                        case "TitleNL":
                            result.TitleInDutch = elem.Value;
                            break;
                        case "Id":
                            result.Id = Int32.Parse(elem.Value);
                            break;
                        // Looks up the first ProgramType in Values whose Name equals the element
                        // text. When none matches, FirstOrDefault returns the default and Type
                        // gets that value instead of throwing, unlike the numeric and boolean
                        // cases.
                        case "Type":
                            result.Type = ProgramType.Values.FirstOrDefault(x => x.Name.Equals(elem.Value));
                            break;
                        // The whole LinkedSchedule element is passed on, so the schedule parser
                        // sees its children.
                        case "LinkedSchedule":
                            result.LinkedSchedule = this._ArrayOfScheduleParser.Parse(elem);
                            break;
                        // Boolean.Parse accepts true or false in any letter case with surrounding
                        // spaces trimmed, but it throws FormatException on 1, 0 or empty text.
                        case "Promotion":
                            result.IsPromotion = Boolean.Parse(elem.Value);
                            break;
                        case "WebBroadCasted":
                            result.IsWebBroadcasted = Boolean.Parse(elem.Value);
                            break;
                        case "IsVideo":
                            result.IsVideo = Boolean.Parse(elem.Value);
                            break;
                        case "Score":
                            result.Score = elem.Value;
                            break;
                        // Unlike the text fields, this child is parsed into a Video object by the
                        // injected parser.
                        case "MatchVideo":
                            result.MatchVideo = this._VideoParser.Parse(elem);
                            break;
                        // SportId is read as an int; an empty SportId element throws just as
                        // Duration does.
                        case "SportId":
                            result.SportId = Int32.Parse(elem.Value);
                            break;
                        // CompetitionMatchId stays as text here, while PronosticResultParser reads
                        // an element of the same name as an integer.
                        case "CompetitionMatchId":
                            result.CompetitionMatchId = elem.Value;
                            break;
                        case "Highlighted":
                            result.IsHighlighted = Boolean.Parse(elem.Value);
                            break;
                        case "Live":
                            result.IsLive = Boolean.Parse(elem.Value);
                            break;
                        case "UGCSCaterogy":
                            result.UGCSCaterogy = elem.Value;
                            break;
                        case "UGCSType":
                            result.UGCSType = elem.Value;
                            break;
                        case "UGCSContent":
                            result.UGCSContent = elem.Value;
                            break;

                        default:
                            // Continue
                            break;
                    }
                }

                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.LocalName)
                    {
                        default:
                            // Continue
                            break;
                    }
                }
            }

            // Returns null only for null input; a non-null element with no known children still
            // yields a Program with every property at its default.
            return result;

        }
    }
}
