/*
 * Reads a social entry of type T from an XML element. From and At are common to every
 * BaseSocialFrom, while SocialReco, SocialRating and Checkin are read only when T is the subtype
 * that holds them. Nested items are parsed through static parsers on ParserFactory rather than
 * injected ones. A null element yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// SOchange request - getSocials response - CheckinFrom/RatingFrom/RecoFrom
    /// </summary>
    [Obsolete("2018/09/29: ")]
    internal class SocialFromParser<T> : ParserBase<XElement, T> 
        where T : BaseSocialFrom, new()
    {
        protected override T Parse(XElement element)
        {
            T result = null;

            if (element != null)
            {
                // The new() constraint lets this one generic parser create whichever subtype T is.
                result = new T();  

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "From":
                            result.From = e.Value;
                            break;
                        case "At":
                            // The text must be a whole number for long.Parse; the result is then
                            // converted to a DateTime by ToDateTimeWithBase1970Jan1st.
                            result.At = long.Parse(e.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "SocialReco":
                            // For any other T this child is skipped silently, for example a
                            // SocialReco inside a Checkin entry.
                            if (result is T_SocialReco_From)
                                (result as T_SocialReco_From).SocialReco =
                                    ParserFactory.SocialRecoItemParser.Parse(e);
                            break;
                        case "SocialRating":
                            if (result is T_SocialRating_From)
                                (result as T_SocialRating_From).SocialRating =
                                    ParserFactory.SocialRatingParser.Parse(e);
                            break;
                        case "Checkin":
                            if (result is T_Checkin_From)
                                (result as T_Checkin_From).CheckInItem =
                                    ParserFactory.CheckInItemParser.Parse(e);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }

            return result;
        }
    }
}
