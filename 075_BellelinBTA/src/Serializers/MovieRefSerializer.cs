/*
 * Converts T_Movie_ref objects to and from XML. Reading goes to the shared MovieRefParser. Writing
 * builds a T_Movie_ref element whose ref and extref attributes are optional, in the same layout as
 * the app reference serializer. The static Instance is the only object of this class.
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
	/// \class MovieRefSerializer
	///
	/// Serializer class for MovieRef class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class MovieRefSerializer : BaseSerializer<T_Movie_ref, XElement>
	{
		private readonly IParser<XElement, T_Movie_ref> _MovieRefParser = ParserFactory.MovieRefParser;

		private MovieRefSerializer() { }

		protected override T_Movie_ref Deserialize(XElement serialized)
		{
			return _MovieRefParser.Parse(serialized);
		}

		protected override XElement Serialize(T_Movie_ref instance)
		{
			if (instance == null)
			{
				return null;
			}
			// Each null property gives a null content item that XElement ignores, so a reference
			// with only Ref set gets just the ref attribute.
			return new XElement("T_Movie_ref"
				, instance.Ref == null ? null : new XAttribute("ref", instance.Ref)
				, instance.ExtRef == null ? null : new XAttribute("extref", instance.ExtRef)
				);
		}

		public static readonly ISerializer<T_Movie_ref, XElement> Instance = new MovieRefSerializer();
	}
}
