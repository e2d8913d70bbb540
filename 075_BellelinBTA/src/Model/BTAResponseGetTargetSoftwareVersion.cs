/*
 * Parses a target-software-version response. After the base parsing, the root's
 * TargetSoftwareVersion child is handed to an injected parser and the result is kept.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetTargetSoftwareVersion : BaseBTAResponse
    {
        internal const string PropertyTargetSoftwareVersion = "TargetSoftwareVersion";

        private readonly IParser<XElement, T_TargetSoftwareVersion> _TargetSoftwareVersionParser;

        /// <summary>
        /// This is a public field rather than a property. Any caller can write it directly, and
        /// code that reflects only over properties will not see it.
        /// </summary>
        public T_TargetSoftwareVersion TargetSoftwareVersion;

        public BTAResponseGetTargetSoftwareVersion()
            :this(ParserFactory.TargetSoftwareVersionParser)
        { }

        protected BTAResponseGetTargetSoftwareVersion(IParser<XElement, T_TargetSoftwareVersion> targetSoftwareVersionParser)
        {
            _TargetSoftwareVersionParser = targetSoftwareVersionParser ?? throw new ArgumentNullException(nameof(targetSoftwareVersionParser));
        }

        public override void Parse(XDocument doc)
        {
            base.Parse(doc);

            TargetSoftwareVersion = _TargetSoftwareVersionParser.Parse(doc.Root?.Element(PropertyTargetSoftwareVersion));
        }
    }
}
