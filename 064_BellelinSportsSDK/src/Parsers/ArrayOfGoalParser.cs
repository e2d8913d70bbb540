/*
 * Builds an ArrayOfGoal from an XML element. Each direct child whose local name is Goal is sent to
 * the injected goal parser in document order, and the result is added. Other children are skipped.
 * The goal parser is fixed at construction. A null element returns null; an element with no Goal
 * children returns an empty collection.
 */
using System;
using System.Xml.Linq;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    /// <summary>
    ///     The parser for the <see cref="ArrayOfGoal" />.
    /// </summary>
    public class ArrayOfGoalParser : BaseParser, IParser<XElement, ArrayOfGoal>

    {

        private readonly IParser<XElement, Goal> _GoalParser;
    public ArrayOfGoalParser (IParser<XElement, Goal> goalParser) 
    {
        // A null goal parser throws here rather than during parsing.
        _GoalParser = goalParser ?? throw new ArgumentNullException(nameof(goalParser));
    }
    /// <summary>
    ///     Gets the Goal parser.
    /// </summary>
    protected virtual IParser<XElement, Goal> GoalParser => _GoalParser;

        /// <summary>
        ///     Parses the specified input as a<see cref="ArrayOfGoal" />.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The <see cref="ArrayOfGoal" />.</returns>
        public ArrayOfGoal Parse(XElement input)
        {
            ArrayOfGoal oArrayOfGoal = null;
            if (input != null)
            {
                oArrayOfGoal = new ArrayOfGoal();
                foreach (XElement element in input.Elements())
                    switch (element.Name.LocalName)
                    {
                        // Only the exact local name Goal matches; a GoalDetail child, for example,
                        // is ignored.
                        case "Goal":
                            oArrayOfGoal.Add(_GoalParser.Parse(element));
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
            // Null only for null input; otherwise the collection, possibly empty.
            return oArrayOfGoal;
        }
    }
}
