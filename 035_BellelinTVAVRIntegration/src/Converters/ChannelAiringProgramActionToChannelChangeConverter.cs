using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Converts one DTVChannelChangeMessage with a channel, airing, program and action to a DTVChannelChangeMessage
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Tuple{Bellelin.TV.AVR.SDK.Model.DTVChannelChangeMessage, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.Messages.Model.Airing, Bellelin.TV.Messages.Model.Program, Bellelin.TV.Messages.ActionContext}, Bellelin.TV.AVR.SDK.Model.DTVChannelChangeMessage}" />
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Tuple{Bellelin.TV.AVR.SDK.Model.DTVChannelChangeMessage, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.Messages.Model.Airing, Bellelin.TV.Messages.Model.Program, Bellelin.TV.AVR.SDK.Model.StartPoint}, Bellelin.TV.AVR.SDK.Model.DTVChannelChangeMessage}" />
    public class ChannelAiringProgramActionToChannelChangeConverter : IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, ActionContext>, DTVChannelChangeMessage>, IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, StartPoint>, DTVChannelChangeMessage>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelAiringProgramActionToChannelChangeConverter" /> class.
        /// </summary>
        public ChannelAiringProgramActionToChannelChangeConverter()
            : this(ConverterFactory.ActionContextToStartPointConverter, ConverterFactory.QualityToResolutionConverter)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelAiringProgramActionToChannelChangeConverter"/> class.
        /// </summary>
        protected ChannelAiringProgramActionToChannelChangeConverter(IConverter<ActionContext, StartPoint> actionContextToStartPointConverter, IConverter<Quality, Resolution> qualityToResolutionConverter)
        {
            // The constructor does not check these for null, so a null converter only fails when
            // Convert is first called.
            ActionContextToStartPointConverter = actionContextToStartPointConverter;
            QualityToResolutionConverter = qualityToResolutionConverter;
        }

        /// <summary>
        /// Gets the action context to start point converter.
        /// </summary>
        /// <value>
        /// The action context to start point converter.
        /// </value>
        protected virtual IConverter<ActionContext, StartPoint> ActionContextToStartPointConverter { get; }

        /// <summary>
        /// Gets the quality to resolution converter.
        /// </summary>
        /// <value>
        /// The quality to resolution converter.
        /// </value>
        protected virtual IConverter<Quality, Resolution> QualityToResolutionConverter { get; }

        /// <summary>
        /// Converts the specified channel change message to a DTVChannelChangeMessage.
        /// </summary>
        /// <param name="source">The input value.</param>
        /// <returns>
        /// The converted output value.
        /// </returns>
        protected virtual DTVChannelChangeMessage Convert(Tuple<DTVChannelChangeMessage, Channel, Airing, Program, ActionContext> source)
        {
            // The action context becomes a start point first, then the start-point overload fills
            // the message, so both interfaces share one mapping.
            return Convert(Tuple.Create(source.Item1, source.Item2, source.Item3, source.Item4, ActionContextToStartPointConverter.Convert(source.Item5)));
        }

        /// <summary>
        /// Converts the specified channel change message to a DTVChannelChangeMessage.
        /// </summary>
        /// <param name="source">Channel change to convert.</param>
        /// <returns>
        /// Converted Channel Change message.
        /// </returns>
        protected virtual DTVChannelChangeMessage Convert(Tuple<DTVChannelChangeMessage, Channel, Airing, Program, StartPoint> source)
        {
            // The message in Item1 is changed in place and returned; it is not copied.
            DTVChannelChangeMessage channelChangeMessage = source.Item1;
            Channel channel = source.Item2;
            Airing airing = source.Item3;
            Program program = source.Item4;
            StartPoint startPoint = source.Item5;

            // Featured content is always reset to None, whatever the incoming message held.
            channelChangeMessage.FeaturedContent = FeaturedContent.None;
            // A channel with no property bag, or no string stored under "CallLetters", leaves
            // CallLetters null.
            channelChangeMessage.CallLetters = channel?.OtherProperties?.GetValue<string>("CallLetters");
            channelChangeMessage.ExternalId = channel?.Id;
            // When there is no airing, the default Quality goes to the resolution converter, which
            // then decides the fallback resolution.
            channelChangeMessage.Resolution = QualityToResolutionConverter.Convert(airing?.Quality ?? default(Quality));
            // A null program sets both the reference number and the title to null and does not
            // keep earlier values.
            channelChangeMessage.ProgramReferenceNumber = program?.Id;
            channelChangeMessage.ProgramTitle = program?.Title;
            // The start point is copied as given, including the result of the action-context
            // conversion.
            channelChangeMessage.StartPoint = startPoint;

            return channelChangeMessage;
        }

        /// <summary>
        /// The explicit interface members forward to the protected virtual overloads, so subclasses
        /// can override what callers reach through the interface.
        /// </summary>
        DTVChannelChangeMessage IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, ActionContext>, DTVChannelChangeMessage>.Convert(Tuple<DTVChannelChangeMessage, Channel, Airing, Program, ActionContext> source)
        {
            return Convert(source);
        }

        DTVChannelChangeMessage IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, StartPoint>, DTVChannelChangeMessage>.Convert(Tuple<DTVChannelChangeMessage, Channel, Airing, Program, StartPoint> source)
        {
            return Convert(source);
        }
    }
}
