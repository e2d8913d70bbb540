/*
 * Fills in a TimeShiftTVMessage supplied by the caller from an airing, program, channel and an
 * action, and returns that same instance. The action can be given either as a TimeShiftAction or
 * as a PlayerControlAction. The PlayerControlAction form converts its fifth item through an
 * injected converter and rebuilds the tuple. It then continues on the TimeShiftAction path, which
 * copies resolution, call letters, channel id, action, program id and title onto the message.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class AiringChannelProgramToTimeShiftConverter : IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, PlayerControlAction>, TimeShiftTVMessage>,
                                                            IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, TimeShiftAction>, TimeShiftTVMessage>
    {
        #region Constructors

        public AiringChannelProgramToTimeShiftConverter() : this(ConverterFactory.QualityToResolutionConverter,
                                                                    ConverterFactory.PlayerControlActionToTimeShiftActionConverter)
        {
        }

        protected AiringChannelProgramToTimeShiftConverter(IConverter<Quality, Resolution> qualityToResolutionConverter,
                                                            IConverter<PlayerControlAction, TimeShiftAction> playerControlActionToTimeShiftAction)
        {
            // Both converters are required; a null one throws ArgumentNullException here rather
            // than later, during conversion.
            this.QualityToResolutionConverter = qualityToResolutionConverter ?? throw new ArgumentNullException(nameof(qualityToResolutionConverter));
            PlayerControlActionToTimeShiftAction = playerControlActionToTimeShiftAction ?? throw new ArgumentNullException(nameof(playerControlActionToTimeShiftAction));
        }

        #endregion


        #region Methods

        protected virtual IConverter<Quality, Resolution> QualityToResolutionConverter { get; }
        protected virtual IConverter<PlayerControlAction, TimeShiftAction> PlayerControlActionToTimeShiftAction { get; }


        /// <summary>
        /// Only the fifth item is translated. The message, airing, program and channel pass
        /// unchanged into the TimeShiftAction overload, which overload resolution picks by the new
        /// tuple's type.
        /// </summary>
        protected virtual TimeShiftTVMessage Convert(Tuple<TimeShiftTVMessage, Airing, Program, Channel, PlayerControlAction> source)
        {
            return Convert(Tuple.Create(source.Item1,
                                        source.Item2,
                                        source.Item3,
                                        source.Item4,
                                        PlayerControlActionToTimeShiftAction.Convert(source.Item5)));
        }

        /// <summary>
        /// Mutates Item1 in place, so it must not be null. A null airing, program or channel leaves
        /// the matching fields null, and a missing airing quality counts as HD.
        /// </summary>
        protected virtual TimeShiftTVMessage Convert(Tuple<TimeShiftTVMessage, Airing, Program, Channel, TimeShiftAction> source)
        {
            TimeShiftTVMessage kableReadyMessage = source.Item1;
            Airing airing = source.Item2;
            Program program = source.Item3;
            Channel channel = source.Item4;
            TimeShiftAction playbackAction = source.Item5;

            kableReadyMessage.Resolution = QualityToResolutionConverter.Convert(airing?.Quality ?? Quality.HD);
            kableReadyMessage.CallLetters = channel?.OtherProperties?.GetValue<string>("CallLetters");
            kableReadyMessage.ExternalId = channel?.Id;
            // The action is copied as it arrives, including whatever the PlayerControlAction
            // converter produced.
            kableReadyMessage.Action = playbackAction;

            kableReadyMessage.ProgramReferenceNumber = program?.Id;
            kableReadyMessage.ProgramTitle = program?.Title;

            return kableReadyMessage;
        }
        #endregion


        #region IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, PlayerControlAction>, TimeShiftTVMessage>

        /// <summary>
        /// Each explicit interface method routes its tuple shape to the protected overload with the
        /// same fifth-item type, so subclasses override behaviour there.
        /// </summary>
        TimeShiftTVMessage IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, PlayerControlAction>, TimeShiftTVMessage>.Convert(Tuple<TimeShiftTVMessage, Airing, Program, Channel, PlayerControlAction> source)
        {
            return Convert(source);
        }

        #endregion


        #region IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, TimeShiftAction>, TimeShiftTVMessage>

        TimeShiftTVMessage IConverter<Tuple<TimeShiftTVMessage, Airing, Program, Channel, TimeShiftAction>, TimeShiftTVMessage>.Convert(Tuple<TimeShiftTVMessage, Airing, Program, Channel, TimeShiftAction> source)
        {
            return Convert(source);
        }

        #endregion
    }
}
