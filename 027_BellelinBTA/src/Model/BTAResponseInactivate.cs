/*
 * Reads the Activated child of the reply after the base Parse, through the base class's Parser and
 * the Document it holds rather than a passed-in document.
 */
using Bellelin.BTA.Parsers;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	public class BTAResponseInactivate : BaseBTAResponse
	{
		public const string PropertyActivated = "Activated";

		[DataMember(Name = PropertyActivated)]
		public T_Activated Activated { get; set; }

		public BTAResponseInactivate()
		{
		}

		public BTAResponseInactivate(XDocument document) : base(document)
		{
		}
		
		public override void Parse()
		{
			base.Parse();
			Activated = Parser.ParseActivated(Document.Root.Element(PropertyActivated));
		}
	}
}
