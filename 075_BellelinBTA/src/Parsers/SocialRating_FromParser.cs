/*
 * Turns an element into a T_SocialRating_From: From is kept as raw text, At as a whole-number
 * timestamp, and SocialRating goes through the injected rating parser. A null element gives null,
 * children with other names are ignored, and a repeated child overwrites the earlier value.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	internal class SocialRating_FromParser : ParserBase<XElement, T_SocialRating_From>
	{
		private readonly IParser<XElement, T_SocialRating> _SocialRatingParser;

		public SocialRating_FromParser(IParser<XElement, T_SocialRating> socialRatingParser)
		{
			// Rejecting a null rating parser here lets Parse call it without a check.
			this._SocialRatingParser = (socialRatingParser != null ? socialRatingParser : throw new ArgumentNullException("socialRatingParser"));
		}

		protected override T_SocialRating_From Parse(XElement element)
        {
            T_SocialRating_From result = null;
            
            if (element != null)
            {
                result = new T_SocialRating_From();
                
                foreach (XElement current in element.Elements())
                {
                    string name = current.Name.ToString();

                    if (name != "From")
                    {
                        // At is read with long.Parse, so empty or non-numeric text throws
                        // FormatException and a value beyond the long range throws
                        // OverflowException, which aborts the whole parse. A valid number is then
                        // handed to ToDateTimeWithBase1970Jan1st.
                        if (name != "At")
                        {
                            if (name == "SocialRating")
                                result.SocialRating = this._SocialRatingParser.Parse(current);
                        }
                        else
                            result.At = long.Parse(current.Value).ToDateTimeWithBase1970Jan1st();
                    }
                    else
                        result.From = current.Value;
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
