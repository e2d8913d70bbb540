namespace Bellelin.Sports.SDK.Parsers
{
    using System.Xml.Linq;

    using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

    /// <summary>
    ///     Parses a <see cref="GoalTeam" /> from XML.
    /// </summary>
    public class GoalTeamParser
        : BaseParser
        , IParser<XElement, GoalTeam>
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="GoalTeamParser" /> class.
        /// </summary>
        public GoalTeamParser()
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
        public GoalTeam Parse(XElement input)
        {
            // Null input gives a null result.
            GoalTeam result = null;

            if (input != null)
            {
                result = new GoalTeam();

                foreach (var item in input.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case @"Id":
                            // Empty or non-numeric text throws and aborts the goal that contains
                            // this team.
                            result.Id = int.Parse(item.Value);
                            break;

                        case @"IdalgoId":
                            result.IdalgoId = int.Parse(item.Value);
                            break;

                        case @"Name":
                            result.Name = item.Value;
                            // A missing Name element leaves Name at its default.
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
