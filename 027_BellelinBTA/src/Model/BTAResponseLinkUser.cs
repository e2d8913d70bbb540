/*
 * Adds nothing to BaseBTAResponse; it only passes ParserFactory.GeoLocateParser to the base.
 */
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseLinkUser : BaseBTAResponse
    {
        public BTAResponseLinkUser()
            : base(ParserFactory.GeoLocateParser)
        {
        }
    }
}
