/*
 * Parses a response that holds an activation element. base.Parse reads the shared content, then
 * the root's Activated child is converted by a T_Activated parser into the Activated property.
 */
using System;
using System.Runtime.Serialization;
using Bellelin.BTA.Parsers;
using System.Xml;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
	public class BTAResponseGetActivated : BaseBTAResponse
	{
		public const string PropertyActivated = "Activated";

		private IParser<XElement, T_Activated> _ActivatedParser;

		/// <summary>
		/// Passes the factory geo-locate parser to the base explicitly. The cast throws
		/// InvalidCastException if that object lacks the filtering interface.
		/// </summary>
		public BTAResponseGetActivated()
			: base((IStringFilteringParser<XElement, T_GeoLocate>)ParserFactory.GeoLocateParser)
		{
			this._ActivatedParser = ParserFactory.ActivatedParser;
		}

		protected BTAResponseGetActivated(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_Activated> activatedParser)
			: base(geoLocateParser)
		{
			if (null == activatedParser)
			{
				throw new ArgumentNullException("activatedParser");
			}

			this._ActivatedParser = activatedParser;
		}

		[DataMember(Name = PropertyActivated)]
		public T_Activated Activated
		{
			get;
			set;
		}

		public override void Parse(System.Xml.Linq.XDocument document)
		{
			base.Parse(document);

			// Root must be present; a missing Activated child reaches the parser as null.
			Activated = this._ActivatedParser.Parse(document.Root.Element(PropertyActivated));
		}
	}
}
