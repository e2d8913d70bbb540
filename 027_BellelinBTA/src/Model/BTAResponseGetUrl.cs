/*
 * Holds a reply that carries a URL, its CSCenabled flag, an optional CSCUniqueID and catch-up
 * details. Parse runs the base parsing first and then reads each of these from the root element's
 * children. The parameterless constructor chains to the injecting one with the factory geo-locate
 * and catch-up parsers. The document constructor keeps the catch-up parser set by the field
 * initializer. CatchUpInfo is a plain holder for the catch-up values.
 */
using System;
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseGetUrl : BaseBTAResponse
	{
		public BTAResponseGetUrl() : this(ParserFactory.GeoLocateParser, ParserFactory.CatchUpInfoParser)
		{
		}

		public BTAResponseGetUrl(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, CatchUpInfo> catchupinfoparser) : base(geoLocateParser)
		{
			_CatchupinfoParser = catchupinfoparser;
		}

		[Obsolete("2018/09/29: this constructor will be deleted.")]
		public BTAResponseGetUrl(XDocument document) : base(document)
		{
		}

		public const string PropertyUrl = "URL";

		[DataMember(Name = PropertyUrl)]
		public string Url { get; set; }

		public const string PropertyIsCSCEnabled = "CSCenabled";

		[DataMember(Name = PropertyIsCSCEnabled)]
		public bool IsCSCEnabled { get; set; }

		public const string PropertyCSCUniqueId = "CSCUniqueID";

		[DataMember(Name = PropertyCSCUniqueId)]
		public string CSCUniqueId { get; set; }

		public const string PropertyCatchUpInfo = "CatchUpInfo";

		[DataMember(Name = PropertyCatchUpInfo)]
		public CatchUpInfo CatchUpInfo { get; set; }

		public override void Parse(XDocument doc)
		{
			base.Parse(doc);

			// URL and CSCenabled are required: Element returns null for a missing child, so
			// reading Value throws NullReferenceException. Names given as plain strings match only
			// elements in no namespace.
			Url = doc.Root.Element(PropertyUrl).Value;
			// bool.Parse accepts only true or false, in any case and with surrounding white space;
			// text such as 1 throws FormatException.
			IsCSCEnabled = bool.Parse(doc.Root.Element(PropertyIsCSCEnabled).Value);
			// CSCUniqueID is optional and becomes null when absent.
			CSCUniqueId = doc.Root.Element(PropertyCSCUniqueId) == null ? null : doc.Root.Element(PropertyCSCUniqueId).Value;
			// A missing CatchUpInfo element reaches the parser as null, so the result then depends
			// on that parser.
			CatchUpInfo = _CatchupinfoParser.Parse(doc.Root.Element(PropertyCatchUpInfo));
		}

		/// <summary>
		/// Defaults to the factory catch-up parser before any base constructor runs; the
		/// parser-taking constructor replaces it.
		/// </summary>
		private IParser<XElement, CatchUpInfo> _CatchupinfoParser = ParserFactory.CatchUpInfoParser;
	}

	public class CatchUpInfo
	{
		public const string PropertyIsContinuousPlay = "ContinuousPlay";

		[DataMember(Name = PropertyIsContinuousPlay)]
		public bool IsContinuousPlay { get; set; }

		public const string PropertyStartDelta = "StartDelta";

		/// <summary>
		/// Nullable, so it can hold no value, where ProgramDuration and GracePeriod default to 0.
		/// </summary>
		[DataMember(Name = PropertyStartDelta)]
		public long? StartDelta { get; set; }

		public const string PropertyProgramDuration = "ProgramDuration";

		[DataMember(Name = PropertyProgramDuration)]
		public long ProgramDuration { get; set; }

		public const string PropertyGracePeriod = "GracePeriod";
		[DataMember(Name = PropertyGracePeriod)]
		public long GracePeriod { get; set; }
	}
}
