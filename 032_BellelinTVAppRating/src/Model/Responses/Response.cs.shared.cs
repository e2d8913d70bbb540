/*
 * Parses the service's reply by taking the text of the Status element directly under the root.
 */
using System.Xml.Linq;
using Bellelin.Core.Controller;
using System.Runtime.Serialization;

namespace Bellelin.TV.AppRating.Model.Responses
{
    public class Response : BaseResponse
    {
        #region Properties

        /// <summary>
        /// One constant names both the XML element read by Parse and the data member.
        /// </summary>
        public const string PropertyStatus = "Status";

        [DataMember(Name = PropertyStatus)]
        public string Status { get; set; }
        #endregion Properties

        #region Methods

        public override void Parse(XDocument document)
        {
            base.Parse(document);

            Status = document.Root.Element(PropertyStatus).Value;
        }

        #endregion Methods
    }
}
