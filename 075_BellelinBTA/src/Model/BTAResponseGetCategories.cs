/*
 * Reads the root's Category child into a T_Category through an injected parser, which defaults to
 * the factory's CategoryParser. Only members of this class can set the result.
 */
using Bellelin.BTA.Parsers;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseGetCategories : BaseBTAResponse
    {

        #region Constants

        internal const string PropertyCategory = "Category";

        #endregion

        #region Fields

        private readonly IParser<XElement, T_Category> _CategoryParser;

        #endregion

        #region Constructor

        public BTAResponseGetCategories()
            : this(ParserFactory.CategoryParser)
        {
        }

        /// <summary>
        /// Protected so derived classes can supply another parser. Null throws
        /// ArgumentNullException.
        /// </summary>
        protected BTAResponseGetCategories(IParser<XElement, T_Category> categoryParser)
        {
            this._CategoryParser = categoryParser ?? throw new ArgumentNullException(nameof(categoryParser));
        }

        #endregion

        #region Properties 

        public T_Category Category { get; private set; }

        #endregion

        #region BaseBTAResponse Members

        public override void Parse(XDocument document)
        {
            base.Parse(document);
            // Element returns the first child named Category, so if the root holds several, only
            // the first is parsed. The root must exist, and a missing Category gives the parser
            // null.
            Category = _CategoryParser.Parse(document.Root.Element(PropertyCategory));
        }

        #endregion
    }

}
