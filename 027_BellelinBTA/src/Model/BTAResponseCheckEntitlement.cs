using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Response of a requestCheckEntitlement
    /// </summary>
    public partial class BTAResponseCheckEntitlement : BTAResponseSuccess
    {
        #region structors
        /// <summary>
        /// Constructor.
        /// </summary>
        public BTAResponseCheckEntitlement()
            : base()
        {
        }

        /// <summary>
        /// Constructor for an instance using an alternate parsing framework.
        /// </summary>
        /// <param name="geoLocateParser">Parse the geolocate element.</param>
        /// <exception cref="ArgumentNullException">invalid dangling reference to geoLocateParser</exception>
        protected BTAResponseCheckEntitlement(
            Parsers.IStringFilteringParser<XElement, T_GeoLocate> geoLocateParser)
            : base(geoLocateParser: geoLocateParser)
        {
        }
        #endregion structors
    }

    #region obsolete
    partial class BTAResponseCheckEntitlement
    {
        /// <summary>
        /// Constructor taking a document.
        /// </summary>
        /// <param name="document">a XML document</param>
        [Obsolete("2018/09/29: ")]
        public BTAResponseCheckEntitlement(XDocument document)
            : base(document: document)
        {
        }
    }
    #endregion obsolete
}
