/*
 * Fills a T_MDPs by handing each direct MDP child, in document order, to the injected MDP parser
 * and adding its result; other children and attributes are ignored.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class MDPsParser : ParserBase<XElement, T_MDPs>
    {
        #region Private member vars
        private readonly IParser<XElement, T_MDP> _MDPParser;
        #endregion

        #region Constructors
        public MDPsParser(IParser<XElement, T_MDP> mdpParser)
        {
            _MDPParser = mdpParser ?? throw new ArgumentNullException(nameof(mdpParser));
        }
        #endregion
        protected override T_MDPs Parse(XElement element)
        {
            T_MDPs result = null;

            if (element != null)
            {
                // The collection is created before the loop, so an element with no MDP children
                // yields an empty T_MDPs rather than null.
                result = new T_MDPs();
                foreach (var item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "MDP":
                            {
                                var param = _MDPParser.Parse(item);
                                // Each result is added as returned, so duplicate MDP entries stay
                                // duplicated.
                                result.Add(param);
                            }
                            break;
                    }
                }

                foreach (var item in element.Attributes())
                {
                    switch (item.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}
