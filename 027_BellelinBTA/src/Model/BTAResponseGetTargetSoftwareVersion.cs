/*
 * Holds a parsed target software version response. After the base response parses the document,
 * the root's TargetSoftwareVersion child is parsed by a parser fixed at construction and stored in
 * a public field.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
	public class BTAResponseGetTargetSoftwareVersion : BaseBTAResponse
	{
		#region Constants
		private const String PropertyTargetSoftwareVersion = "TargetSoftwareVersion";  
		#endregion

		#region Interface
        /// <summary>
        /// A public field rather than a property, written by Parse and open to callers for writing
        /// too.
        /// </summary>
        [DataMember(Name = PropertyTargetSoftwareVersion)]
        public T_TargetSoftwareVersion TargetSoftwareVersion;
		#endregion

		#region Constructor
		/// <summary>
		/// The default parsers come from ParserFactory.
		/// </summary>
		public BTAResponseGetTargetSoftwareVersion()
			: this (ParserFactory.GeoLocateParser, ParserFactory.TargetSoftwareVersionParser)
		{
			// Nothing to do.
		}

		protected BTAResponseGetTargetSoftwareVersion(IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser, IParser<XElement, T_TargetSoftwareVersion> targetSoftwareVersionParser)
			: base(geoLocateParser)
		{
			if(targetSoftwareVersionParser == null)
				throw new ArgumentNullException("targetSoftwareVersionParser");
            _TargetSoftwareVersionParser = targetSoftwareVersionParser;
		}
		#endregion

		#region Privates
		IParser<XElement, T_TargetSoftwareVersion> _TargetSoftwareVersionParser;
		#endregion

		public override void Parse(XDocument doc)
		{
			base.Parse(doc);
            // A missing element passes null to the parser; the document itself must not be null,
            // as its Root is read directly.
            this.TargetSoftwareVersion = _TargetSoftwareVersionParser.Parse(doc.Root?.Element(PropertyTargetSoftwareVersion));
		}
	}
}
