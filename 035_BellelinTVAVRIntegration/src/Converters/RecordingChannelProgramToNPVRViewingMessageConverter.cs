using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Converter that takes a recording with a player control action and converts it to a NPVR viewing message.
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{System.Tuple{Bellelin.TV.AVR.SDK.Model.NPVRViewingMessage, Bellelin.TV.Messages.Model.Recording, Bellelin.TV.Messages.Model.Program, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.Messages.PlayerControlAction}, Bellelin.TV.AVR.SDK.Model.NPVRViewingMessage}" />
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{System.Tuple{Bellelin.TV.AVR.SDK.Model.NPVRViewingMessage, Bellelin.TV.Messages.Model.Recording, Bellelin.TV.Messages.Model.Program, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.AVR.SDK.Model.RTSPAction}, Bellelin.TV.AVR.SDK.Model.NPVRViewingMessage}" />
    public class RecordingChannelProgramToNPVRViewingMessageConverter : IConverter<Tuple<NPVRViewingMessage, Recording, Program, Channel, PlayerControlAction>, NPVRViewingMessage>, IConverter<Tuple<NPVRViewingMessage, Recording, Program, Channel, RTSPAction>, NPVRViewingMessage>
    {
        private readonly IConverter<Quality, Resolution> _QualityToResolutionConverter;
        private readonly IConverter<PlayerControlAction, RTSPAction> _PlayerControlActionToRTSPActionConverter;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingChannelProgramToNPVRViewingMessageConverter"/> class.
        /// </summary>
        public RecordingChannelProgramToNPVRViewingMessageConverter()
            : this(ConverterFactory.QualityToResolutionConverter, ConverterFactory.PlayerControlActionToRTSPActionConverter)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingChannelProgramToNPVRViewingMessageConverter" /> class.
        /// </summary>
        /// <param name="qualityToResolutionConverter">The quality to resolution converter.</param>
        /// <param name="playerControlActionToRTSPActionConverter">The player control action to RTSP action converter.</param>
        protected RecordingChannelProgramToNPVRViewingMessageConverter(IConverter<Quality, Resolution> qualityToResolutionConverter, IConverter<PlayerControlAction, RTSPAction> playerControlActionToRTSPActionConverter)
        {
            _QualityToResolutionConverter = qualityToResolutionConverter;
            _PlayerControlActionToRTSPActionConverter = playerControlActionToRTSPActionConverter;
        }

        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The input value.</param>
        /// <returns>
        /// The converted value.
        /// </returns>
        public NPVRViewingMessage Convert(Tuple<NPVRViewingMessage, Recording, Program, Channel, PlayerControlAction> source)
        {
            // The player action is turned into an RTSP action first, then the RTSP overload fills
            // the message.
            return Convert(Tuple.Create(source.Item1, source.Item2, source.Item3, source.Item4, _PlayerControlActionToRTSPActionConverter.Convert(source.Item5)));
        }

        /// <summary>
        /// Converts the specified recording with program and channel to a NPVR Viewing Message.
        /// </summary>
        /// <param name="source">The sourec to convert.</param>
        /// <returns>
        /// The converted value.
        /// </returns>
        public NPVRViewingMessage Convert(Tuple<NPVRViewingMessage, Recording, Program, Channel, RTSPAction> source)
        {
            var npvrMessage = source.Item1;
            // The recording is not read by this overload.
            var _ = source.Item2;
            var program = source.Item3;
            var channel = source.Item4;
            var action = source.Item5;

            npvrMessage.ExternalId = channel?.Id;
            // Resolution comes from the channel's quality; with no channel, the default Quality is
            // mapped.
            npvrMessage.Resolution = _QualityToResolutionConverter.Convert(channel?.Quality ?? default(Quality));
            npvrMessage.RTSPAction = action;

            // With no program, the program fields keep the values the message already held.
            if (program != null)
            {
                npvrMessage.ProgramReferenceNumber = program?.Id;
                npvrMessage.ProgramTitle = program?.Title;
            }

            return npvrMessage;
        }
    }
}
