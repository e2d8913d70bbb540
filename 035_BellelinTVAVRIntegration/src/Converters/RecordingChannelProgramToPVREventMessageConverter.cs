using Bellelin.Core.Conversion;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;

namespace Bellelin.TV.AVRIntegration.Converters
{
    /// <summary>
    /// Convert a recording with channel and program to a PVRUserEventMessage
    /// </summary>
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Tuple{Bellelin.TV.AVR.SDK.Model.PVRUserEventMessage, Bellelin.TV.Messages.Model.Recording, Bellelin.TV.Messages.Model.SeriesDetail, Bellelin.TV.Messages.Model.Program, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.Messages.RecordingActionType}, Bellelin.TV.AVR.SDK.Model.PVRUserEventMessage}" />
    /// <seealso cref="Bellelin.Core.Conversion.IConverter{Tuple{Bellelin.TV.AVR.SDK.Model.PVRUserEventMessage, Bellelin.TV.Messages.Model.Recording, Bellelin.TV.Messages.Model.SeriesDetail, Bellelin.TV.Messages.Model.Program, Bellelin.TV.Messages.Model.Channel, Bellelin.TV.AVR.SDK.Model.PVRActionType}, Bellelin.TV.AVR.SDK.Model.PVRUserEventMessage}" />
    public class RecordingChannelProgramToPVREventMessageConverter : IConverter<Tuple<PVRUserEventMessage, Recording, SeriesDetail, Program, Channel, RecordingActionType>, PVRUserEventMessage>, IConverter<Tuple<PVRUserEventMessage, Recording, SeriesDetail, Program, Channel, PVRActionType>, PVRUserEventMessage>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingChannelProgramToPVREventMessageConverter" /> class.
        /// </summary>
        public RecordingChannelProgramToPVREventMessageConverter()
            : this(ConverterFactory.QualityToResolutionConverter, ConverterFactory.RecordingActionToPVRActionConverter)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingChannelProgramToPVREventMessageConverter"/> class.
        /// </summary>
        protected RecordingChannelProgramToPVREventMessageConverter(IConverter<Quality, Resolution> qualityToResolutionConverter, IConverter<Tuple<RecordingActionType, SeriesDetail>, PVRActionType> recordingActionToPVRActionConverter)
        {
            _QualityToResolutionConverter = qualityToResolutionConverter;
            _RecordingActionToPVRActionConverter = recordingActionToPVRActionConverter;
        }

        private readonly IConverter<Quality, Resolution> _QualityToResolutionConverter;
        private readonly IConverter<Tuple<RecordingActionType, SeriesDetail>, PVRActionType> _RecordingActionToPVRActionConverter;

        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The input value.</param>
        /// <returns>
        /// The converted value.
        /// </returns>
        public PVRUserEventMessage Convert(Tuple<PVRUserEventMessage, Recording, SeriesDetail, Program, Channel, RecordingActionType> source)
        {
            // The series detail, Item3, is used twice: it is passed on unchanged and it also goes
            // with the recording action into the PVR action mapping.
            return Convert(Tuple.Create(source.Item1, source.Item2, source.Item3, source.Item4, source.Item5, _RecordingActionToPVRActionConverter.Convert(Tuple.Create(source.Item6, source.Item3))));
        }

        /// <summary>
        /// Converts the specified input value.
        /// </summary>
        /// <param name="source">The input value.</param>
        /// <returns>
        /// The converted value.
        /// </returns>
        public PVRUserEventMessage Convert(Tuple<PVRUserEventMessage, Recording, SeriesDetail, Program, Channel, PVRActionType> source)
        {
            var message = source.Item1;
            var recording = source.Item2;
            var seriesDetail = source.Item3;
            var program = source.Item4;
            var channel = source.Item5;
            var pvrActionType = source.Item6;

            // The event in Item1 is changed in place and returned.
            message.ActionType = pvrActionType;
            message.CallLetters = channel?.OtherProperties?.GetValue<string>("CallLetters");
            message.ExternalId = channel?.Id;
            // The series flag depends only on whether a series detail was given, not on the action
            // type.
            message.IsSeriesRecording = seriesDetail != null;
            message.RecordingStartTime = recording?.Start;
            // End time is start plus duration; for example, a start of 20:00 with a 90-minute
            // duration gives 21:30. A null recording leaves both times null.
            message.RecordingEndTime = recording?.Start.Add(recording.Duration);
            // Resolution comes from the channel's quality, not the airing's; with no channel, the
            // default Quality is mapped.
            message.Resolution = _QualityToResolutionConverter.Convert(channel?.Quality ?? default(Quality));
            // The UI area is always set to Undefined here.
            message.UIArea = Bellelin.TV.AVR.SDK.Model.PVRUIArea.Undefined;

            // With no program, the reference number and title keep whatever values the event
            // already held.
            if (program != null)
            {
                message.ProgramReferenceNumber = program?.Id;
                message.ProgramTitle = program?.Title;
            }

            return message;
        }
    }
}
