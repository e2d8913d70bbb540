/*
 * Generic parser for the social from-record types. It creates a T, fills the shared From and At
 * fields, and fills one extra field only when T is the matching subtype: T_SocialReco_From,
 * T_SocialRating_From or T_Checkin_From. Those nested values are parsed through static parsers on
 * ParserFactory rather than injected ones.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    [Obsolete("2018/09/29: ")]
    public class SocialFromParser<T> : BTAParserBase, IParser<XElement, T> where T : BaseSocialFrom, new()
    {
        public T Parse(XElement element)
        {
            T result = null;
            if (element != null)
            {
                // The new() constraint lets the parser create the concrete subtype, so the type
                // checks below see the real runtime type.
                result = new T();
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "From":
                            {
                                result.From = el.Value;
                            }
                            break;
                        case "At":
                            {
                                // The text must be a whole number that fits in Int64, or
                                // Int64.Parse throws. The number is then converted by
                                // ToDateTimeWithBase1970Jan1st.
                                result.At = Int64.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
                            }
                            break;
                        case "SocialReco":
                            {
                                // For any other T the SocialReco child is skipped, so a child that
                                // does not fit the requested subtype is lost.
                                if (result is T_SocialReco_From) (result as T_SocialReco_From).SocialReco = ParserFactory.SocialRecoItemParser.Parse(el);
                            }
                            break;
                        case "SocialRating":
                            {
                                if (result is T_SocialRating_From) (result as T_SocialRating_From).SocialRating = ParserFactory.SocialRatingParser.Parse(el);

                            }
                            break;
                        case "Checkin":
                            {
                                if (result is T_Checkin_From) (result as T_Checkin_From).CheckInItem = ParserFactory.CheckInItemParser.Parse(el);
                            }
                            break;

                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
