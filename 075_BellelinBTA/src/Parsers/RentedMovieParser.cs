/*
 * Extracts a G_RentedMovie from the children of a rented-item element, taking the movie reference
 * through the injected parser and the root category as plain text. An element with no MovieRef
 * child produces null, so callers see a missing movie as absent rather than as an empty record.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class RentedMovieParser : ParserBase<XElement, G_RentedMovie>
    {
        #region MEMBERS

        private readonly IParser<XElement, T_Movie_ref> _MovieRefParser;
        #endregion

        #region CONSTRUCTOR
        public RentedMovieParser(
            IParser<XElement, T_Movie_ref> movieRefParser
        )
        {
            this._MovieRefParser = movieRefParser ?? throw new ArgumentNullException(nameof(movieRefParser));
        }
        #endregion 

        #region methods 
        protected override G_RentedMovie Parse(XElement parent)
        {
            G_RentedMovie result = null;

            if (parent != null)
            {
                result = new G_RentedMovie();

                foreach (XElement element in parent.Elements())
                {

                    switch (element.Name.ToString())
                    {
                        case "MovieRef":
                            result.MovieRef = this._MovieRefParser.Parse(element);
                            break;
                        case "RootCategory":
                            result.RootCategory = element.Value;
                            break;
                    }
                }
                // A RootCategory alone is not enough: without a MovieRef the partly filled object
                // is discarded. This also drops the result when a MovieRef child's parser returned
                // null.
                if (result.MovieRef == null)
                    result = null;
            }

            return result;
        }
        #endregion
    }
}
