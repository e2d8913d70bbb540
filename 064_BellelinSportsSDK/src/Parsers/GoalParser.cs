namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Globalization;
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="Goal" /> with its details and teams from XML.
    /// </summary>
    public class GoalParser
        : BaseParser
        , IParser<XElement, Goal>
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private readonly IParser<XElement, ArrayOfGoalDetail> _ArrayOfGoalDetailParser;

        /// <summary>
        ///     Defines the _GoalTeamParser
        /// </summary>
        private readonly IParser<XElement, GoalTeam> _GoalTeamParser;

        /// <summary>
        ///     Initializes a new instance of the <see cref="GoalParser" /> class.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        ///
        /// <param name="arrayOfGoalDetailParser">
        ///     Parser parameter.
        /// </param>
        /// <param name="goalTeamParser">
        ///     The goalTeamParser <see cref="IParser{XElement, GoalTeam}" />
        /// </param>
        public GoalParser(IParser<XElement, ArrayOfGoalDetail> arrayOfGoalDetailParser,
            IParser<XElement, GoalTeam> goalTeamParser)
        {
            // Each dependency is checked before it is stored, so a half-built parser is never
            // returned.
            _ = arrayOfGoalDetailParser ?? throw new ArgumentNullException("arrayOfGoalDetailParser");
            this._ArrayOfGoalDetailParser = arrayOfGoalDetailParser;
            _ = goalTeamParser ?? throw new ArgumentNullException("goalTeamParser");
            _GoalTeamParser = goalTeamParser;
        }

        /// <summary>
        ///     Gets the <see cref="IParser{XElement, T}" /> for <see cref="XElement" /> is a <see cref="ArrayOfGoalDetail" />.
        /// </summary>
        /// <returns>
        ///     <placeholder>
        ///         <see cref="ArrayOfGoalDetail" />.
        ///     </placeholder>
        /// </returns>
        protected virtual IParser<XElement, ArrayOfGoalDetail> ArrayOfGoalDetailParser
        {
            get
            {
                return this._ArrayOfGoalDetailParser;
            }
        }

        /// <summary>
        ///     Gets the GoalTeamParser
        /// </summary>
        /// <returns>
        ///     The <see cref="IParser{XElement, GoalTeam}" />
        /// </returns>
        protected virtual IParser<XElement, GoalTeam> GoalTeamParser
        {
            get
            {
                return this._GoalTeamParser;
            }
        }

        /// <summary>
        ///     Parses the specified <paramref name="input" /> into model.
        /// </summary>
        /// <param name="input">
        ///     The input of Xml...
        /// </param>
        /// <returns>
        ///     The instance of parsed object.
        /// </returns>
        public Goal Parse(XElement input)
        {
            // Null input gives a null result.
            Goal result = null;

            if (input != null)
            {
                result = new Goal();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"Id":
                            result.Id = int.Parse(item.Value);
                            break;

                        case @"Title":
                            result.Title = item.Value;
                            break;

                        case @"Description":
                            result.Description = item.Value;
                            break;

                        case @"Details":
                            result.Details = this._ArrayOfGoalDetailParser.Parse(item);
                            break;

                        case @"CreationDateTime":
                            // Parsed with the "be" culture used by the guide parsers, not the
                            // current culture.
                            result.Created = DateTime.Parse(item.Value, CultureInfo.GetCultureInfo("be"));
                            break;

                        // The element name is "Matchid" with a lower-case i; "MatchId" would be
                        // ignored.
                        case @"Matchid":
                            result.MatchId = int.Parse(item.Value);
                            break;

                        case @"Active":
                            // Only "true" or "false" in any case are accepted; "1" throws
                            // FormatException.
                            result.IsActive = bool.Parse(item.Value);
                            break;

                        case @"Deleted":
                            result.IsDeleted = bool.Parse(item.Value);
                            break;

                        case @"ImportFile":
                            result.ImportFile = item.Value;
                            break;

                        case @"Category":
                            result.Category = item.Value;
                            break;

                        case @"TeamHome":
                            // The same team parser is used for both sides; only the element name
                            // decides which property is filled.
                            result.HomeTeam = _GoalTeamParser.Parse(item);
                            break;

                        case @"TeamVisitor":
                            result.AwayTeam = _GoalTeamParser.Parse(item);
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
