/*
 * Response for user creation, parsed by the base response with ParserFactory's GeoLocateParser.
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
