/*
 * Builds a Translations collection from a container element, parsing each lowercase translation
 * child through the injected Translation parser. A null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TranslationsParser : ParserBase<XElement, Translations>
    {
        #region MEMBERS       
        private readonly IParser<XElement, Translation> _TranslationParser;
        #endregion

        #region CONSTRUCTOR
        public TranslationsParser(IParser<XElement, Translation> translationParser)
        {
            // A null parser is rejected here, so the lambda in Parse can call it without a check.
            this._TranslationParser = translationParser ?? throw new ArgumentNullException(nameof(translationParser));
        }
        #endregion 

        #region Methods
        protected override Translations Parse(XElement element)
        {
            Translations result = null;

            if (element != null)
            {
                // Selection is exact and case-sensitive on the unqualified name, so only
                // translation children are parsed, in document order. ToList runs all of them
                // immediately, and a container with none yields an empty collection.
                result = new Translations(element.Elements("translation").Select(e => this._TranslationParser.Parse(e)).ToList());

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "translation":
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
