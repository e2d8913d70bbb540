/*
 * Converts T_App_ref objects to and from XML. Reading is handed to the parser taken from
 * ParserFactory, while writing builds a T_App_ref element by hand with optional ref and extref
 * attributes. The private constructor leaves the static Instance as the only object of this class.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class AppRefSerializer
	///
	/// Serializer class for AppRef class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class AppRefSerializer : BaseSerializer<T_App_ref, XElement>
	{
		private readonly IParser<XElement, T_App_ref> _AppRefParser = ParserFactory.AppRefParser;

		private AppRefSerializer() { }

		protected override T_App_ref Deserialize(XElement serialized)
		{
			return _AppRefParser.Parse(serialized);
		}

		protected override XElement Serialize(T_App_ref instance)
		{
			if (instance == null)
			{
				return null;
			}
			// A null Ref or ExtRef gives a null content item, which XElement skips, so that
			// attribute is left out rather than written empty.
			return new XElement("T_App_ref"
				, instance.Ref == null ? null : new XAttribute("ref", instance.Ref)
				, instance.ExtRef == null ? null : new XAttribute("extref", instance.ExtRef)
				);
		}

		public static readonly ISerializer<T_App_ref, XElement> Instance = new AppRefSerializer();
	}
}
