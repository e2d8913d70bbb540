using System;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    /// <summary>The class wrapping the parsing of ExpiresAfter tag.</summary>
    public class ExpiresAfterParser : ParserBase, IParser<XElement, ExpiresAfter>
    {
        #region Constants
        /// <summary>The name of 'ExpiresAfter/Days' attribute.</summary>
        public const String ATTRIBUTENAME_DAYS = "Days";
        /// <summary>The name of 'ExpiresAfter/Hours' attribute.</summary>
        public const String ATTRIBUTENAME_HOURS = "Hours";
        /// <summary>The name of 'ExpiresAfter/Minutes' attribute.</summary>
        public const String ATTRIBUTENAME_MINUTES = "Minutes";
        /// <summary>The name of 'ExpiresAfter/Seconds' attribute.</summary>
        public const String ATTRIBUTENAME_SECONDS = "Seconds";
        #endregion

        #region Constructor
        /// <summary>Initialize a new instance of the ExpiresAfterParser class.</summary>
        /// <param name="nullableUnsignedShortParser"> Nullable Unsigned Short parser instance used to parse 'ExpiresAfter/Days, 'ExpiresAfter/Hours', 'ExpiresAfter/Minutes', 'ExpiresAfter/Seconds' values.</param>
        public ExpiresAfterParser(IParser<String, UInt16?> nullableUnsignedShortParser)
        {
            // A null parser throws ArgumentNullException.
            this.NullableUnsignedShortParser = nullableUnsignedShortParser ?? throw new ArgumentNullException(nameof(nullableUnsignedShortParser));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Short parser instance used to parse 'ExpiresAfter/Days, 'ExpiresAfter/Hours', 'ExpiresAfter/Minutes', 'ExpiresAfter/Seconds' values
        /// </summary>
        protected virtual IParser<String, UInt16?> NullableUnsignedShortParser { get; }
        #endregion

        #region Methods
        /// <summary>Parses the specified input.</summary>
        /// <param name="input">XElement containing the data.</param>
        /// <returns>If the input had a valid structure; A ExpiresAfter instance containing the data; otherwise null.</returns>
        protected virtual ExpiresAfter Parse(XElement input)
        {
            ExpiresAfter result = null;

            // Unlike the other parsers, the element name is not checked, so any non-null element
            // produces an instance.
            if (input != null)
            {
                // The instance comes from an overridable factory so subclasses can supply a
                // derived type.
                result = this.CreateExpiresAfterInstance();

                // No child elements are recognised; all data comes from attributes.
                foreach (var el in input.Elements())
                {
                    switch (el.Name.ToString())
                    {
                    }
                }

                // Each attribute is parsed as an unsigned 16-bit value, so the range is 0 to
                // 65535. Negative or larger values give whatever the injected parser returns,
                // which may be null.
                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case ATTRIBUTENAME_DAYS:
                            result.Days = this.NullableUnsignedShortParser.Parse(attr.Value);
                            break;

                        case ATTRIBUTENAME_HOURS:
                            result.Hours = this.NullableUnsignedShortParser.Parse(attr.Value);
                            break;

                        case ATTRIBUTENAME_MINUTES:
                            result.Minutes = this.NullableUnsignedShortParser.Parse(attr.Value);
                            break;

                        case ATTRIBUTENAME_SECONDS:
                            result.Seconds = this.NullableUnsignedShortParser.Parse(attr.Value);
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This is the factory hook that Parse uses; override it to return a subclass of
        /// ExpiresAfter.
        /// </summary>
        protected virtual ExpiresAfter CreateExpiresAfterInstance()
        {
            return new ExpiresAfter();
        }

        ExpiresAfter IParser<XElement, ExpiresAfter>.Parse(XElement input)
        {
            return this.Parse(input);
        }
        #endregion
    }
}
