/*
 * Converts GroupCategories to and from XElement. It parses through ParserFactory and writes each
 * category reference through the shared CategoryRefSerializer. A null value serializes to null
 * instead of an empty element.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Serialization;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Serializers
{
    internal class GroupCategoriesSerializer : BaseSerializer<GroupCategories, XElement>
    {
        public static readonly GroupCategoriesSerializer Instance = new GroupCategoriesSerializer();

        private readonly IParser<XElement, GroupCategories> _GroupCategoriesParser = ParserFactory.GroupCategoriesParser;
        private readonly ISerializer<T_CategoryRef, XElement> _CategoryRefSerializer = CategoryRefSerializer.Instance;

        private GroupCategoriesSerializer()
        {
        }

        protected override GroupCategories Deserialize(XElement serialized)
        {
            return _GroupCategoriesParser.Parse(serialized);
        }

        protected override XElement Serialize(GroupCategories instance)
        {
            XElement result = null;

            if (instance != null)
            {
                // Each reference is serialized and renamed to CategoryRef, so two categories give
                // two CategoryRef children. ToList evaluates the projection immediately, and an
                // empty collection gives a childless element.
                result = new XElement("GroupCategories",
                    instance.Select(i => _CategoryRefSerializer.Serialize(i).UpdateName("CategoryRef")).ToList());
            }
            
            return result;
        }
    }
}
