/*
 * Maps a schedule element into a CompetitionMatchSchedule holding one date, four integer channel
 * fields and several text fields. Most fields come in French and Dutch pairs, chosen by the _FR
 * and _NL suffixes on the child names. It has no dependencies, so it can be constructed directly,
 * and it reads only the element's direct children.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Parsers;
    using Model.FootballEPGRetriever;

    public class CompetitionMatchScheduleParser : BaseParser, IParser<XElement, CompetitionMatchSchedule>
    {
        /// <summary>
        /// Returns null for null input. Otherwise it returns a schedule whose unset properties keep
        /// their defaults. Child names are compared case-sensitively on local name, and a duplicate
        /// child overwrites the earlier one.
        /// </summary>
        public CompetitionMatchSchedule Parse(XElement input)
        {
            CompetitionMatchSchedule result = null;

            if (input != null)
            {
                result = new CompetitionMatchSchedule();

                XElement[] arrayOfElement = input.Elements().ToArray();

                foreach (XElement element in arrayOfElement)
                {
                    switch (element.Name.LocalName)
                    {
                        case "ScheduleDate":
                            // DateTime.Parse follows the current culture, so the same text can
                            // give different dates on machines with different day/month order.
                            // Unparseable text throws FormatException.
                            result.ScheduleDate = DateTime.Parse(element.Value);
                            break;
                        case "ChannelId_FR":
                            // Channel ids and numbers must be plain integers within the Int32
                            // range. An empty element throws FormatException instead of leaving
                            // the value at its default.
                            result.ChannelIdInFrench = int.Parse(element.Value);
                            break;
                        case "ChannelId_NL":
                            result.ChannelIdInDutch = int.Parse(element.Value);
                            break;
                        case "ChannelNumber_FR":
                            result.ChannelNumberInFrench = int.Parse(element.Value);
                            break;
                        case "ChannelNumber_NL":
                            result.ChannelNumberInDutch = int.Parse(element.Value);
                            break;
                        case "ChannelLabel_FR":
                            // Label, call-code, description and program-key children are stored as
                            // raw text. An empty element yields an empty string, and a missing one
                            // leaves the property unassigned.
                            result.ChannelLabelInFrench = element.Value;
                            break;
                        case "ChannelLabel_NL":
                            result.ChannelLabelInDutch = element.Value;
                            break;
                        case "ChannelCallCode_FR":
                            result.ChannelCallCodeInFrench = element.Value;
                            break;
                        case "ChannelCallCode_NL":
                            result.ChannelCallCodeInDutch = element.Value;
                            break;
                        case "PackLanguage":
                            result.PackLanguage = element.Value;
                            break;
                        case "ProgramDescription_FR":
                            result.ProgramDescriptionInFrench = element.Value;
                            break;
                        case "ProgramDescription_NL":
                            result.ProgramDescriptionInDutch = element.Value;
                            break;
                        case "TVGuideEPG_ProgramKey_FR":
                            result.TVGuideEPGProgramKeyInFrench = element.Value;
                            break;
                        case "TVGuideEPG_ProgramKey_NL":
                            result.TVGuideEPGProgramKeyInDutch = element.Value;
                            break;
                    }
                }

                XAttribute[] arrayOfAttribute = input.Attributes().ToArray();

                foreach (XAttribute attribute in arrayOfAttribute)
                {
                    switch (attribute.Name.LocalName)
                    {
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
