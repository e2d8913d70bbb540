/*
 * Reads every UserAccountInfo element under the response root into an array, parsing each with one
 * shared parser after the base response parsing. UserAccountInfos is read-only to callers.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetUserAccountInfo:BaseBTAResponse
    {
        internal const string PropertyUserAccountInfo = "UserAccountInfo";

        private readonly IParser<XElement, T_UserAccountInfo> _UserAccountInfoParser;

        public BTAResponseGetUserAccountInfo()
            :this(ParserFactory.UserAccountInfoParser)
        { }

        protected BTAResponseGetUserAccountInfo(IParser<XElement, T_UserAccountInfo> userAccountInfoParser)
        {
            _UserAccountInfoParser = userAccountInfoParser ?? throw new ArgumentNullException(nameof(userAccountInfoParser));
        }

        public T_UserAccountInfo[] UserAccountInfos { get; private set; }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // No matching children yield an empty array rather than null. Repeated elements are
            // kept in document order.
            UserAccountInfos = document.Root.Elements(PropertyUserAccountInfo).Select(e => _UserAccountInfoParser.Parse(e)).ToArray();
        }
    }
}
