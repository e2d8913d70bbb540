using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <remarks>
    /// findocfull: BTAResponseAddToWishList_v521_XMLDefinition.doc
    /// </remarks>
    public class BTAResponseAddToWishList : BaseBTAResponse
    {
        /// <summary>
        /// The same "ID" element name is used by BTADocDeleteFromWishList, so the ID returned here
        /// can be passed there to remove the item.
        /// </summary>
        public const string PropertyId = "ID";

        /// <summary>
        ///  [required] This is the unique wish item ID from the BTV OTT database.
        /// </summary>
        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        public BTAResponseAddToWishList() : base(ParserFactory.GeoLocateParser)
        { }

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            // There is no null-conditional here. A missing root or ID element throws
            // NullReferenceException, and a non-numeric value throws FormatException.
            this.Id = int.Parse(document.Root.Element(PropertyId).Value);
        }
    }
}
