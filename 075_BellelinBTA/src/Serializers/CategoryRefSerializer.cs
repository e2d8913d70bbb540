/*
 * Converts T_CategoryRef objects to and from XML. Parsing goes to the shared CategoryRefParser,
 * and writing builds child elements for the category id, position and sorting position. Callers
 * reach it through the static Instance, since the constructor is private.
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
	/// \class CategoryRefSerializer
	///
	/// Serializer class for CategoryRef class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class CategoryRefSerializer : BaseSerializer<T_CategoryRef, XElement>
	{
		private readonly IParser<XElement, T_CategoryRef> _CategoryRefParser = ParserFactory.CategoryRefParser;

		private CategoryRefSerializer() { }

		protected override T_CategoryRef Deserialize(XElement serialized)
		{
			return _CategoryRefParser.Parse(serialized);
		}

		protected override XElement Serialize(T_CategoryRef instance)
		{
			XElement element = null;

			if (instance != null)
			{
				// CategoryID is always written. Position is written only when the nullable has a
				// value, and SortingPosition only when it is not null, because XElement drops null
				// items. For example, CategoryId 7 with no Position and SortingPosition "a" gives
				// only CategoryID 7 and SortingPosition a.
				element = new XElement("T_CategoryRef",
					new XElement("CategoryID", instance.CategoryId.ToString()),
					!instance.Position.HasValue ? null : new XElement("Position", instance.Position.Value.ToString())
					, instance.SortingPosition == null ? null : new XElement("SortingPosition", instance.SortingPosition)
					);
			}

			return element;
		}

		public static readonly CategoryRefSerializer Instance = new CategoryRefSerializer();
	}
}
