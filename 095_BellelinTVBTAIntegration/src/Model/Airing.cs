/*
 * Wraps one of three upstream BTA shapes as a single airing data model: a program detail paired
 * with an airing, a program detail paired with a schedule detail, or a recording. Each constructor
 * records the shape it holds in Containment, and the overridden properties switch on that mode to
 * read start, end, channel and schedule-trail values from the stored source. The id is built from
 * channel, program reference and start time before the constructor body runs, and the program
 * model is converted lazily on first access. Setters throw, so the wrapper is read-only, and the
 * explicit IContainer getters return the source only for the shape actually held.
 */
using System;

using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.BTA.Model;
using DataModels = Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Airing : DataModels.AiringDataModel, IIdentifiable<object>, IContainer<Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing>>, IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>, IContainer<T_Recording>
    {
        #region Enums

        /// <summary>
        /// Names which of the three source shapes was passed to the constructor; only the field
        /// matching this mode is assigned, and the other two stay null.
        /// </summary>
        public enum ContainmentMode
        {
            ProgramDetailv2_ScheduleDetailv2,
            ProgramDetailv2_Airing,
            Recording
        }

        #endregion

        #region Fields

        /// <summary>
        /// Exactly one of these three fields is set, chosen by whichever public constructor ran.
        /// </summary>
        private readonly Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing> _BTAProgramDetailAiring;
        private readonly Tuple<ProgramDetailv2, ScheduleDetailv2> _BTAProgramDetailScheduleDetail;
        private readonly T_Recording _BTARecording;
        /// <summary>
        /// Built with ExecutionAndPublication, so concurrent first reads of ProgramObject run the
        /// converter once and all readers share its result.
        /// </summary>
        private readonly Lazy<DataModels.IProgramDataModel> _LazyProgramDataModel;

        #endregion

        #region .ctors

        /// <summary>
        /// Every public constructor chains here with an id from CreateId before its own null check
        /// runs, which is why CreateId has to cope with null input.
        /// </summary>
        private Airing (string id) :
            base (id)
        {
        }

        public Airing (Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing> containedModel) :
            this (CreateId (containedModel?.Item1, containedModel?.Item2))
        {
            // Only Item2 is checked; a null Item1 passes this check and is handed to the program
            // converter on the first read of ProgramObject.
            if (containedModel?.Item2 == null)
                throw new ArgumentNullException (nameof(containedModel));

            _BTAProgramDetailAiring = containedModel;

            Containment = ContainmentMode.ProgramDetailv2_Airing;
            _LazyProgramDataModel = new Lazy<DataModels.IProgramDataModel> (() => ConvertToProgram (containedModel.Item1), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        }

        public Airing (Tuple<ProgramDetailv2, ScheduleDetailv2> containedModel) :
            this (CreateId (containedModel?.Item1, containedModel?.Item2))
        {
            if (containedModel?.Item2 == null)
                throw new ArgumentNullException (nameof(containedModel));

            _BTAProgramDetailScheduleDetail = containedModel;

            Containment = ContainmentMode.ProgramDetailv2_ScheduleDetailv2;
            _LazyProgramDataModel = new Lazy<DataModels.IProgramDataModel> (() => ConvertToProgram (containedModel.Item1), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        }

        public Airing (T_Recording containedModel) :
            this (CreateId (containedModel))
        {
            // Unlike the tuple constructors, the whole recording is null-checked; its program
            // model later comes from ProgMetaInfo.
            _BTARecording = containedModel ?? throw new ArgumentNullException (nameof(containedModel));

            Containment = ContainmentMode.Recording;
            _LazyProgramDataModel = new Lazy<DataModels.IProgramDataModel> (() => ConvertToProgram (containedModel.ProgMetaInfo), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get the containment status of the <see cref="Airing"/>.
        /// </summary>
        public ContainmentMode Containment { get; }

        //
        // Summary:
        //     Gets or sets the start time of the data model.
        //
        public override DateTime Start
        {
            get
            {
                switch (Containment)
                {
                    case ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
                        return _BTAProgramDetailScheduleDetail.Item2.ProgramStartTime;
                    case ContainmentMode.ProgramDetailv2_Airing:
                        return _BTAProgramDetailAiring.Item2.StartDateTime;
                    case ContainmentMode.Recording:
                        // A recording with no start time yields DateTime.MinValue, the default,
                        // instead of throwing.
                        return _BTARecording.ProgStartTime.GetValueOrDefault ();
                    default:
                        // Not reachable through the constructors, since each one sets Containment
                        // to a defined mode.
                        throw new InvalidOperationException ();
                }
            }
            set
            {
                // Start is derived from the wrapped source, so assignment is rejected.
                throw new InvalidOperationException ();
            }
        }
        //
        // Summary:
        //     Gets the end time of the data model.
        //
        public override DateTime End
        {
            get
            {
                switch (Containment)
                {
                    case Model.Airing.ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
                        // End is start plus the duration in minutes; for example, a 20:00 start
                        // with 45 minutes gives 20:45.
                        return _BTAProgramDetailScheduleDetail.Item2.ProgramStartTime.AddMinutes (_BTAProgramDetailScheduleDetail.Item2.DurationInMinutes);
                    case Model.Airing.ContainmentMode.ProgramDetailv2_Airing:
                        return _BTAProgramDetailAiring.Item2.StartDateTime.AddMinutes (_BTAProgramDetailAiring.Item2.Duration);
                    case Model.Airing.ContainmentMode.Recording:
                        // If either the start or the duration is missing, DateTime.MinValue is
                        // returned rather than a partial value.
                        if (!_BTARecording.ProgStartTime.HasValue || !_BTARecording.ProgramDurationMinutes.HasValue)
                        {
                            return DateTime.MinValue;
                        }
                        return _BTARecording.ProgStartTime.Value.AddMinutes (_BTARecording.ProgramDurationMinutes.Value);
                    default:
                        throw new InvalidOperationException ();
                }
            }
        }
        public override string ChannelId
        {
            get
            {
                switch (Containment)
                {
                    case ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
                        return _BTAProgramDetailScheduleDetail.Item2.ChannelExternalId;
                    case ContainmentMode.ProgramDetailv2_Airing:
                        return _BTAProgramDetailAiring.Item2.ChannelExtId;
                    case ContainmentMode.Recording:
                        return _BTARecording.ChannelExternalId;
                    default:
                        throw new InvalidOperationException ();
                }
            }
            set
            {
                throw new InvalidOperationException ();
            }
        }
        //
        // Summary:
        //     Gets or sets the Program object for this entity; i.e. the Program that this
        //     entity corresponds to.
        public override DataModels.IProgramDataModel ProgramObject
        {
            get
            {
                // The first read triggers the conversion, and later reads return the cached model.
                return _LazyProgramDataModel.Value;
            }
            set => throw new InvalidOperationException();
        }

        /// <summary>
        /// Get the schedule trail for this <see cref="Airing"/>.
        /// </summary>
        public ulong? ScheduleTrailId
        {
            get
            {
                switch (Containment)
                {
                    case ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
                        // The schedule-detail and recording values are cast explicitly to ulong,
                        // while the airing's SchTrailId is returned as it is.
                        return (ulong)_BTAProgramDetailScheduleDetail.Item2.ScheduleTrailId;
                    case ContainmentMode.ProgramDetailv2_Airing:
                        return _BTAProgramDetailAiring.Item2.SchTrailId;
                    case ContainmentMode.Recording:
                        return (ulong)_BTARecording.ScheduleTrailId;
                    default:
                        throw new InvalidOperationException ();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// create an airing id
        /// </summary>
        /// <param name="programDetail"></param>
        /// <param name="airing"></param>
        /// <returns></returns>
        private static string CreateId (ProgramDetailv2 programDetail, Bellelin.BTA.Model.Airing airing)
        {
            // The id format is channel-reference-start, with the start rendered as yyyyMMddHHmm;
            // for example, channel C1 and reference P9 give "C1-P9-" followed by twelve digits,
            // and null parts render as empty text.
            return $"{airing?.ChannelExtId}-{programDetail?.Reference}-{airing?.StartDateTime:yyyyMMddHHmm}";
        }

        /// <summary>
        /// create an airing id
        /// </summary>
        /// <param name="programDetail"></param>
        /// <param name="scheduleDetail"></param>
        /// <returns></returns>
        private static string CreateId (ProgramDetailv2 programDetail, ScheduleDetailv2 scheduleDetail)
        {
            // Same format, with the channel and start time taken from the schedule detail.
            return $"{scheduleDetail?.ChannelExternalId}-{programDetail?.Reference}-{scheduleDetail?.ProgramStartTime:yyyyMMddHHmm}";
        }
        /// <summary>
        /// create an airing id
        /// </summary>
        /// <param name="recording"></param>
        /// <returns></returns>
        private static string CreateId (T_Recording recording)
        {
            // Recording ids use the recording's own ProgramReferenceNumber, so they match a
            // tuple-based id only when that number equals the program detail's Reference.
            return $"{recording?.ChannelExternalId}-{recording?.ProgramReferenceNumber}-{recording?.ProgStartTime:yyyyMMddHHmm}";
        }

        /// <summary>
        /// Convert program from STB to program
        /// </summary>
        /// <param name="programData">this is the data that the STB have</param>
        /// <returns> a bellelin program</returns>
        private static DataModels.IProgramDataModel ConvertToProgram (ProgramDetailv2 programData)
        {
            // Delegates to the shared converter from ConverterFactory and is called only from
            // inside the lazy initializers.
            return ConverterFactory.ProgramConverter.Convert (programData);
        }

        #endregion

        #region Explicit Interface Implementations

        /// <summary>
        /// Each explicit getter throws InvalidOperationException unless the wrapper was built from
        /// that shape, so callers should check Containment first.
        /// </summary>
        Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing> IContainer<Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing>>.ContainedItem
        {
            get
            {
                if (Containment != ContainmentMode.ProgramDetailv2_Airing)
                    throw new InvalidOperationException ();

                return _BTAProgramDetailAiring;
            }
        }

        Tuple<ProgramDetailv2, ScheduleDetailv2> IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>.ContainedItem
        {
            get
            {
                if (Containment != ContainmentMode.ProgramDetailv2_ScheduleDetailv2)
                    throw new InvalidOperationException ();

                return _BTAProgramDetailScheduleDetail;
            }
        }

        T_Recording IContainer<T_Recording>.ContainedItem
        {
            get
            {
                if (Containment != ContainmentMode.Recording)
                    throw new InvalidOperationException ();

                return _BTARecording;
            }
        }

        object IIdentifiable<object>.Id => Id;

        /// <summary>
        /// Compares the id string with the other object itself, not with that object's Id, so the
        /// result is true only when other is an equal string; a null Id gives false.
        /// </summary>
        bool IEquatable<object>.Equals (object other) => Id?.Equals (other) ?? false;

        #endregion
    }
}
