/*
 * Adds nothing to BaseBTAResponse; it only passes ParserFactory.GeoLocateParser to the base.
 */
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseCreateUser : BaseBTAResponse
    {
        public BTAResponseCreateUser()
            : base(ParserFactory.GeoLocateParser)
        {
        }
    }
}
