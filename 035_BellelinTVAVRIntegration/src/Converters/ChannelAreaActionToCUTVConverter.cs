using System;
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Convert one ActionContext to a CUTV message
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Tuple{Bellelin.TV.AVR.SDK.Model.CUTVMessage, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.Messages.Model.Program, Bellelin.TV.Messages.ActionContext, Bellelin.TV.AVR.SDK.Model.CUTVAction, Selberio.Core.Language}, Bellelin.TV.AVR.SDK.Model.CUTVMessage}" />
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Tuple{Bellelin.TV.AVR.SDK.Model.CUTVMessage, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.Messages.Model.Program, Bellelin.TV.AVR.SDK.Model.CUTVArea, Bellelin.TV.AVR.SDK.Model.CUTVAction, Selberio.Core.Language}, Bellelin.TV.AVR.SDK.Model.CUTVMessage}" />
    public class ChannelAreaActionToCUTVConverter : IConverter<Tuple<CUTVMessage, Channel, Program, CUTVArea, CUTVAction, Language>, CUTVMessage>, IConverter<Tuple<CUTVMessage, Channel, Program, ActionContext, CUTVAction, Language>, CUTVMessage>
    {

        private readonly IConverter<ActionContext, CUTVArea> _ActionContextToCUTVAreaConverter;
        private readonly IConverter<Language, string> _LanguageConverter;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelAreaActionToCUTVConverter"/> class.
        /// </summary>
        public ChannelAreaActionToCUTVConverter()
            : this(ConverterFactory.ActionContextToCUTVAreaConverter, ConverterFactory.LanguageConverter)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelAreaActionToCUTVConverter" /> class.
        /// </summary>
        /// <param name="actionContextToCUTVAreaConverter">The action context to CUTV area converter.</param>
        /// <param name="languageConverter">The language converter.</param>
        /// <exception cref="System.ArgumentNullException">
        /// actionContextToCUTVAreaConverter
        /// or
        /// languageConverter
        /// </exception>
        protected ChannelAreaActionToCUTVConverter(IConverter<ActionContext, CUTVArea> actionContextToCUTVAreaConverter, IConverter<Language, string> languageConverter)
        {
            // Unlike some other converters here, this one rejects null converters when it is built
            // rather than at conversion time.
            _ActionContextToCUTVAreaConverter = actionContextToCUTVAreaConverter ?? throw new ArgumentNullException(nameof(actionContextToCUTVAreaConverter));
            _LanguageConverter = languageConverter ?? throw new ArgumentNullException(nameof(languageConverter));
        }

        /// <summary>
        /// Converts the specified action context to CUTV message.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>
        /// The converted value.
        /// </returns>
        public CUTVMessage Convert(Tuple<CUTVMessage, Channel, Program, CUTVArea, CUTVAction, Language> source)
        {
            var message = source.Item1;
            var channel = source.Item2;
            var program = source.Item3;
            var area = source.Item4;
            var action = source.Item5;
            var language = source.Item6;

            // The language is converted first; this converter reads the language's ISOName, so it
            // cannot take a null language.
            message.Language = _LanguageConverter.Convert(language);
            // A missing channel, property bag or "CallLetters" string leaves CallLetters null.
            message.CallLetters = channel?.OtherProperties?.GetValue<string>("CallLetters");
            // Action and area are copied as given; this overload does no mapping of its own.
            message.Action = action;
            message.Area = area;
            message.ExternalId = channel?.Id;
            // A null channel or program clears the matching identifiers instead of keeping earlier
            // values.
            message.ProgramReferenceNumber = program?.Id;

            return message;
        }

        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The  value.</param>
        /// <returns>
        /// The converted value.
        /// </returns>
        public CUTVMessage Convert(Tuple<CUTVMessage, Channel, Program, ActionContext, CUTVAction, Language> source)
        {
            // Only the action context is changed, into an area; the other items pass through in
            // the same order to the area overload.
            return Convert(Tuple.Create(
                source.Item1,
                source.Item2,
                source.Item3,
                _ActionContextToCUTVAreaConverter.Convert(source.Item4),
                source.Item5,
                source.Item6));
        }
    }
}
