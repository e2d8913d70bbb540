/*
 * Adds nothing to BaseBTAResponse; it only passes ParserFactory.GeoLocateParser to the base.
 */
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseUnlinkUser : BaseBTAResponse
    {
        public BTAResponseUnlinkUser()
            : base(ParserFactory.GeoLocateParser)
        {
        }
    }
}
