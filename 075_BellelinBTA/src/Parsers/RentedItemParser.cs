/*
 * Builds a T_RentedItem from one element in two passes. First the whole element goes to the
 * rented-movie and rented-PPV parsers, which read its children themselves. Then this element's own
 * children are scanned for the transaction ID, the start and expiry times, and the web-access, app
 * and DCC references, the last three handled by injected parsers. The five dependencies are set
 * once at construction, and a null element yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class RentedItemParser : ParserBase<XElement, T_RentedItem>
    {
        #region MEMBERS
        private readonly IParser<XElement, G_RentedMovie> _RentedMovieParser;

        private readonly IParser<XElement, G_RentedPpv> _RentedPpvParser;

        private readonly IParser<XElement, T_WebAccess_ref> _WebAccessRefParser;

        private readonly IParser<XElement, T_App_ref> _AppRefParser;

        private readonly IParser<XElement, DCCSpent> _DccSpentParser;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// All five parsers are required. Any null argument throws ArgumentNullException before the
        /// object exists.
        /// </summary>
        public RentedItemParser(
            IParser<XElement, G_RentedMovie> rentedMovieParser,
            IParser<XElement, G_RentedPpv> rentedPpvParser,
            IParser<XElement, T_WebAccess_ref> webAccessRefParser,
            IParser<XElement, T_App_ref> appRefParser,
            IParser<XElement, DCCSpent> dccSpentParser
        )
        {
            this._RentedMovieParser = rentedMovieParser ?? throw new ArgumentNullException(nameof(rentedMovieParser));

            this._RentedPpvParser = rentedPpvParser ?? throw new ArgumentNullException(nameof(rentedPpvParser));

            this._WebAccessRefParser = webAccessRefParser ?? throw new ArgumentNullException(nameof(webAccessRefParser));

            this._AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));

            this._DccSpentParser = dccSpentParser ?? throw new ArgumentNullException(nameof(dccSpentParser));
        }
        #endregion 

        #region Methods
        protected override T_RentedItem Parse(XElement element)
        {
            T_RentedItem result = null;

            if (element != null)
            {
                result = new T_RentedItem();
                // The parent is passed, not a child, so the movie parser can look for a MovieRef
                // among these same children. That parser returns null when none is found, so
                // RentedMovie stays null for items without a MovieRef.
                result.RentedMovie = this._RentedMovieParser.Parse(element);
                result.RentedPpv = this._RentedPpvParser.Parse(element);

                // Children not named in the switch are skipped. A repeated name leaves the value
                // from its last occurrence.
                foreach (XElement item in element.Elements())
                {
                    
                    switch (item.Name.ToString())
                    {
                        case "RentalTransactionID":
                            // The raw element text is passed to T_ID as is.
                            result.RentalTransactionId = new T_ID(item.Value);
                            break;
                        case "StartTime":
                            // Non-numeric or out-of-range text makes long.Parse throw, which ends
                            // parsing of the whole item. The number is then converted with
                            // ToDateTimeWithBase1970Jan1st.
                            result.StartTime = long.Parse(item.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ExpireTime":
                            // This uses the same conversion as StartTime. A missing ExpireTime
                            // child leaves the property at its default.
                            result.ExpireTime = long.Parse(item.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "WebAccessRef":
                            result.WebAccessRef = this._WebAccessRefParser.Parse(item);
                            break;
                        case "AppRef":
                            result.AppRef = this._AppRefParser.Parse(item);
                            break;
                        case "DCCSpent":
                            result.DccSpent = this._DccSpentParser.Parse(item);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {

                    }
                }

            }

            return result;
        }
        #endregion
    }
}
