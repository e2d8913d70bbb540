using System;

using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Parser is used to parse BTA Sevice - GetMovieDetail function response.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Parsers.ParserBase{System.Xml.Linq.XElement, Bellelin.BTA.Model.G_Movie_DetailLevel0}" />
    internal class MovieDetailLevel0Parser : ParserBase<XElement, G_Movie_DetailLevel0>
    {
        /// <summary>
        /// Parses the specified data.
        /// It will parse the following value from BTA response into the Object and return:
        /// 
        ///  Detail-Level0 -> DetailLevel0 object
        /// </summary>
        /// <param name="parent">The element.</param>
        protected override G_Movie_DetailLevel0 Parse(XElement parent)
        {
            G_Movie_DetailLevel0 result = default(G_Movie_DetailLevel0);

            // A DetailLevel0 child is required. A parent holding only ExternalID still yields the
            // default value.
            if (null != parent && null != parent.Element("DetailLevel0"))
            {
                result = new G_Movie_DetailLevel0();
                // The gate above only proves DetailLevel0 exists; ExternalID stays unset when
                // absent. Element names are matched case-sensitively.
                foreach (XElement element in parent.Elements())
                {
                    string name = element.Name.ToString();

                    switch (name)
                    {
                        case "DetailLevel0":
                            result.DetailLevel0 = element.Value;
                            break;
                        case "ExternalID":
                            result.ExternalId = element.Value;
                            break;
                    }
                }
            }
            return result;
        }
    }
}
