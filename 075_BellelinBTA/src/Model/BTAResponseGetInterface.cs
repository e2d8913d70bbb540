/*
 * Parses the interface response. After the base parsing, it reads the minimum interface version
 * text from the root and passes the RequestLimits and BatchLimits children to injected parsers.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetInterface : BaseBTAResponse
    {
		internal const string PropertyMinimumInterfaceVersion = nameof(MinimumInterfaceVersion);
		internal const string PropertyRequestLimits = nameof(RequestLimits);
		internal const string PropertyBatchLimits = nameof(BatchLimits);

		private readonly IParser<XElement, T_BTARequestLimitsList> _RequestLimitsParser;
		private readonly IParser<XElement, T_BTABatchLimitsList> _BatchLimitsParser;

		/// <summary>
		/// The request limits parser defaults to ParserFactory.T_BTARequestLimitsListParser. A
		/// subclass may pass others through the protected constructor, which rejects null.
		/// </summary>
		public BTAResponseGetInterface() : this(ParserFactory.T_BTARequestLimitsListParser, ParserFactory.BatchLimitsListParser) { }

		protected BTAResponseGetInterface(
			IParser<XElement, T_BTARequestLimitsList> requestLimitsParser,
			IParser<XElement, T_BTABatchLimitsList> batchLimitsParser)
		{
			_RequestLimitsParser = requestLimitsParser ?? throw new ArgumentNullException(nameof(requestLimitsParser));
			_BatchLimitsParser = batchLimitsParser ?? throw new ArgumentNullException(nameof(batchLimitsParser));
		}

		public string MinimumInterfaceVersion { get; set; }
		public T_BTARequestLimitsList RequestLimits { get; set; }
		public T_BTABatchLimitsList BatchLimits { get; set; }

		public override void Parse(XDocument document)
		{
			base.Parse(document);

			// The ?. guards leave the version null when the root or the
			// MinimumInterfaceVersion element is missing.
			MinimumInterfaceVersion = document.Root?.Element(PropertyMinimumInterfaceVersion)?.Value;
			// These lines do not stop at a missing element the way the version does: the parsers
			// are called with null when the root or the child is absent.
			RequestLimits = _RequestLimitsParser.Parse(document.Root?.Element(PropertyRequestLimits));
			BatchLimits = _BatchLimitsParser.Parse(document.Root?.Element(PropertyBatchLimits));
		}
	}
}
