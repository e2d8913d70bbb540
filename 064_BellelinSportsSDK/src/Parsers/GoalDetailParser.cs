namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Globalization;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="GoalDetail" /> from XML.
    /// </summary>
    public class GoalDetailParser
        : BaseParser
        , IParser<XElement, GoalDetail>
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="GoalDetailParser" /> class.
        /// </summary>
        public GoalDetailParser()
        { }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     The input of Xml...
        /// </param>
        /// <returns>
        ///     The instance of parsed object.
        /// </returns>
        public GoalDetail Parse(XElement input)
        {
            // Null input gives a null result.
            GoalDetail result = null;

            if (input != null)
            {
                result = new GoalDetail();

                // Element names are matched case-sensitively, so "id" would not fill Id.
                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"Id":
                            // Throws on empty or non-numeric text; an empty Id element aborts the
                            // whole goal.
                            result.Id = int.Parse(item.Value);
                            break;

                        case @"GoalId":
                            result.GoalId = int.Parse(item.Value);
                            break;

                        case @"Language":
                            result.Language = item.Value;
                            break;

                        case @"Link":
                            result.Link = item.Value;
                            break;

                        case @"CreationDateTime":
                            // Parsed with the "be" culture used by the guide parsers, not the
                            // current culture.
                            result.Created = DateTime.Parse(item.Value, CultureInfo.GetCultureInfo("be"));
                            break;
                    }
                }

                foreach (var item in input.Attributes())
                {
                    switch (item.Name.LocalName)
                    {
                    }
                }
            }

            return result;
        }
    }
}
