using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
#if BTA_027_REPEATS // 075 builds TranslationsParser (Parsers/TranslationsParser.cs, on ParserBase, which ParserFactory creates); this older repeat stays out.
    /// <summary>
    /// Parses each lowercase translation child in order; other children, including differently
    /// cased ones, are skipped.
    /// </summary>
    public class TranslationsParser : BTAParserBase, IParser<XElement, Translations>
    {
        private readonly IParser<XElement, Translation> _TranslationParser;

        public TranslationsParser(
            IParser<XElement, Translation> translationParser)
        {
            _TranslationParser = translationParser ?? throw new ArgumentNullException(nameof(translationParser));
        }

        public Translations Parse(XElement element)
        {
            Translations returnValue = null;

            if (element != null)
            {
                returnValue = new Translations();

                returnValue.AddRange(element.Elements("translation").Select(e =>
                {
                    return _TranslationParser.Parse(e);
                }));

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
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

            return returnValue;
        }
    }
#endif

    /// <summary>
    /// Reads only the code attribute, kept as text; T_TRC is returned even when code is absent.
    /// </summary>
    public class TRCParser : BTAParserBase, IParser<XElement, T_TRC>
    {
        public T_TRC Parse(XElement element)
        {
            T_TRC returnValue = null;

            if (element != null)
            {
                returnValue = new T_TRC();

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "code":

                            returnValue.Code = attribute.Value;
                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
