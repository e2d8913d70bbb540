/*
 * Fills in a ProgramChangeMessage supplied by the caller and returns that same instance. The
 * message, airing, program, channel and action context arrive packed in a five-item tuple.
 * Resolution and start point come from two injected converters, which the parameterless
 * constructor takes from ConverterFactory. Channel id, call letters, program id and title are
 * copied straight from the inputs.
 */
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.Messages;
using System;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class AiringChannelProgramToProgramChangeConverter : IConverter<Tuple<ProgramChangeMessage, Airing, Program, Channel, ActionContext>, ProgramChangeMessage>
    {
        #region Constructors

        public AiringChannelProgramToProgramChangeConverter() : this(ConverterFactory.QualityToResolutionConverter,
                                                                        ConverterFactory.ActionContextToStartPointConverter)
        {
        }

        /// <summary>
        /// Stores the converters as given, so a null converter shows up only as an exception when
        /// Convert first uses it.
        /// </summary>
        protected AiringChannelProgramToProgramChangeConverter(IConverter<Quality, Resolution> qualityToResolutionConverter,
                                                                IConverter<ActionContext, StartPoint> actionContextToStartPointConverter)
        {
            this.QualityToResolutionConverter = qualityToResolutionConverter;
            this.ActionContextToStartPointConverter = actionContextToStartPointConverter;
        }
        #endregion


        #region Methods

        protected virtual IConverter<Quality, Resolution> QualityToResolutionConverter { get; }
        protected virtual IConverter<ActionContext, StartPoint> ActionContextToStartPointConverter { get; }
        /// <summary>
        /// Writes into Item1 and returns it, so Item1 must not be null. Airing, program and channel
        /// may each be null, which leaves their fields null.
        /// </summary>
        protected virtual ProgramChangeMessage Convert(Tuple<ProgramChangeMessage, Airing, Program, Channel, ActionContext> source)
        {
            ProgramChangeMessage kableReadyMessage = source.Item1;
            Airing airing = source.Item2;
            Program program = source.Item3;
            Channel channel = source.Item4;
            ActionContext actionContext = source.Item5;

            // Always reset to None, overwriting any value the caller put on the message.
            kableReadyMessage.FeaturedContent = FeaturedContent.None;

            // A null airing or a null quality is treated as HD before it is converted to a
            // resolution.
            kableReadyMessage.Resolution = QualityToResolutionConverter.Convert(airing?.Quality ?? Quality.HD);
            // Call letters are read by key from the channel's extra properties; a missing channel
            // or property bag gives null.
            kableReadyMessage.CallLetters = channel?.OtherProperties?.GetValue<string>("CallLetters");
            kableReadyMessage.ExternalId = channel?.Id;
            kableReadyMessage.StartPoint = ActionContextToStartPointConverter.Convert(actionContext);

            kableReadyMessage.ProgramReferenceNumber = program?.Id;
            kableReadyMessage.ProgramTitle = program?.Title;

            return kableReadyMessage;
        }
        #endregion


        #region IConverter<Tuple<ProgramChangeMessage, Airing, Program, Channel, ActionContext>,ProgramChangeMessage>

        ProgramChangeMessage IConverter<Tuple<ProgramChangeMessage, Airing, Program, Channel, ActionContext>, ProgramChangeMessage>.Convert(Tuple<ProgramChangeMessage, Airing, Program, Channel, ActionContext> source)
        {
            return Convert(source);
        }

        #endregion
    }
}
