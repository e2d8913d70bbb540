/*
 * Reads an ArrayOfGoalDetail from an XML element. Parse passes each direct child whose local name
 * is GoalDetail to the injected goal-detail parser in document order and adds the result. Other
 * children are ignored. The goal-detail parser is set once in the constructor. A null element
 * gives null; an element without GoalDetail children gives an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfGoalDetail" />.
    /// </summary>
    public class ArrayOfGoalDetailParser : BaseParser, IParser<XElement, ArrayOfGoalDetail>

    {

        private readonly IParser<XElement, GoalDetail> _GoalDetailParser;
    public ArrayOfGoalDetailParser (IParser<XElement, GoalDetail> goalDetailParser) 
    {
        // Fails fast on a null goal-detail parser so Parse can use it without checks.
        _GoalDetailParser = goalDetailParser ?? throw new ArgumentNullException(nameof(goalDetailParser));
    }
    /// <summary>
    ///     Gets the GoalDetail parser.
    /// </summary>
    protected virtual IParser<XElement, GoalDetail> GoalDetailParser => _GoalDetailParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfGoalDetail" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfGoalDetail" />.</returns>
        public ArrayOfGoalDetail Parse(XElement input)
        {
            ArrayOfGoalDetail oArrayOfGoalDetail = null;
            if (input != null)
            {
                // Exists from here on, so the method returns an empty collection rather than null
                // for an element with no GoalDetail children.
                oArrayOfGoalDetail = new ArrayOfGoalDetail();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Exact, case-sensitive local-name match, so a child named Goal is not
                        // taken here.
                        case "GoalDetail":
                            oArrayOfGoalDetail.Add(_GoalDetailParser.Parse(element));
                        break;
                    }
                foreach (var attribute in input.Attributes())
                {
                    var localName = attribute.Name.LocalName;
                    switch (localName)
                    {
                        default:



                            break;
                    }
                }
            }
            return oArrayOfGoalDetail;
        }
    }
}
