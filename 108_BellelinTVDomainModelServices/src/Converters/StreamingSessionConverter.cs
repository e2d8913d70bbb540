/*
 * Translates streaming sessions between domain-model and data-model shapes, in both directions,
 * for several session kinds. Every domain-to-data path funnels into one virtual Convert, which
 * first tries ConvertDecorating and builds a data object by hand only for channel sessions.
 * Data-to-domain paths cast the data session to the requested kind and wrap it in the matching
 * domain class. Where a kind has a linked recording, channel, airing or VOD, that item is
 * converted through the converters injected at construction. Recording and airing conversions take
 * a tuple whose second item is the domain channel, which is handed on to the nested converter.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel.Enumeration;
using Bellelin.TV.DomainModel;
using System;
using System.Diagnostics;
using Enum = Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModelServices.Converters
{

    /// <summary>
    /// One class explicitly implements all twelve IConverter pairings, so callers reach each
    /// conversion only through the matching interface type.
    /// </summary>
    public class StreamingSessionConverter : IConverter<IStreamingSession, DataModel.IStreamingSession>, IConverter<DataModel.IStreamingSession, IStreamingSession>, IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, IRecordingStreamingSession>, IConverter<DataModel.IStreamingSession, IChannelStreamingSession>, IConverter<Tuple<DataModel.IStreamingSession, DomainModel.IChannel>, IAiringStreamingSession>, IConverter<DataModel.IStreamingSession, IVODStreamingSession>, IConverter<DataModel.IStreamingSession, IVODVariantStreamingSession>, IConverter<IRecordingStreamingSession, DataModel.IStreamingSession>, IConverter<IChannelStreamingSession, DataModel.IStreamingSession>, IConverter<IAiringStreamingSession, DataModel.IStreamingSession>, IConverter<IVODStreamingSession, DataModel.IStreamingSession>, IConverter<IVODVariantStreamingSession, DataModel.IStreamingSession>
    {
        /// <summary>
        /// All four nested converters are required, and a null argument throws
        /// ArgumentNullException naming that parameter.
        /// </summary>
        public StreamingSessionConverter (
            IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording> dataToDomainRecordingConverter,
            IConverter<DataModel.IChannelDataModel, DomainModel.IChannel> dataToDomainChannelConverter,
            IConverter<Tuple<DataModel.IAiringDataModel, IChannel>, IAiring> dataToDomainAiringConverter,
            IConverter<DataModel.IVODDataModel, DomainModel.IVOD> dataToDomainVODConverter)
        {
            this.DataToDomainAiringConverter = dataToDomainAiringConverter ?? throw new ArgumentNullException(nameof(dataToDomainAiringConverter));
            this.DataToDomainChannelConverter = dataToDomainChannelConverter ?? throw new ArgumentNullException(nameof(dataToDomainChannelConverter));
            this.DataToDomainRecordingConverter = dataToDomainRecordingConverter ?? throw new ArgumentNullException(nameof(dataToDomainRecordingConverter));
            this.DataToDomainVODConverter = dataToDomainVODConverter ?? throw new ArgumentNullException(nameof(dataToDomainVODConverter));
        }

        protected IConverter<Tuple<DataModel.IRecordingDataModel, IChannel>, IRecording> DataToDomainRecordingConverter { get; } 
        protected IConverter<DataModel.IChannelDataModel, DomainModel.IChannel> DataToDomainChannelConverter { get; }
        protected IConverter<Tuple<DataModel.IAiringDataModel, IChannel>, IAiring> DataToDomainAiringConverter { get; }
        protected IConverter<DataModel.IVODDataModel, DomainModel.IVOD> DataToDomainVODConverter { get; }

        protected virtual DataModel.IStreamingSession Convert(IStreamingSession source)
        {
            // ConvertDecorating is tried first, and the hand-built copy below runs only when it
            // yields null.
            DataModel.IStreamingSession target = source.ConvertDecorating<IStreamingSession, DataModel.IStreamingSession>();

            if (target == null)
            {
                // Only channel sessions have a fallback, so recording, airing, VOD and VOD-variant
                // sessions yield null whenever ConvertDecorating does.
                if (source is IChannelStreamingSession chaStreamingSession)
                {
                    // The data channel is recovered only when the domain channel is a container
                    // holding an IChannelDataModel, and otherwise Channel is left null. DRM,
                    // protocol and token values go through the static helpers below, which map
                    // null to null.
                    target = new DataModel.ChannelStreamingSession(chaStreamingSession.Id)
                    {
                        Channel = (chaStreamingSession.Channel as Bellelin.Core.Container.IContainer<DataModel.IChannelDataModel>)?.ContainedItem,
                        DrmAcquisitionInfo = ConvertDrmAquisitionInfo(chaStreamingSession.DrmAcquisitionInfo),
                        EndGracePeriod = chaStreamingSession.EndGracePeriod,
                        IsValid = chaStreamingSession.IsValid,
                        KeepAlivePeriod = chaStreamingSession.KeepAlivePeriod,
                        MaySkipAds = chaStreamingSession.MaySkipAds,
                        StartGracePeriod = chaStreamingSession.StartGracePeriod,
                        StreamingProtocol = ConvertStreamingProtocol(chaStreamingSession.StreamingProtocol),
                        TokenInfo = ConvertTokenInfo(chaStreamingSession.TokenInfo),
                        Url = chaStreamingSession.Url,
                    };
                }
            }
            return target;
        }

        /// <summary>
        /// Unlike the other data-to-domain conversions, a source that is not a VOD-variant session
        /// throws ArgumentException instead of returning null. The result wraps the data object
        /// without calling DataToDomainVODConverter.
        /// </summary>
        protected virtual DomainModel.IVODVariantStreamingSession Convert(DataModel.IStreamingSession source)
        {
            var dataSource = source as DataModel.IVODVariantStreamingSession;
            if (dataSource == null)
                throw new ArgumentException(nameof(source));

            return new DomainModel.VODVariantStreamingSession(dataSource);
        }

        DataModel.IStreamingSession IConverter<IStreamingSession, DataModel.IStreamingSession>.Convert(IStreamingSession source)
        {
            // Binds to the protected virtual overload, so a subclass overriding it changes every
            // domain-to-data conversion at once.
            return this.Convert(source);
        }

        IStreamingSession IConverter<DataModel.IStreamingSession, IStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            // Null maps to null, and any other session, whatever its kind, is wrapped in the
            // generic StreamingSession rather than a kind-specific class.
            if (source == null)
                return null;

            return new DomainModel.StreamingSession<DataModel.IStreamingSession>(source);
        }

        IRecordingStreamingSession IConverter<Tuple<DataModel.IStreamingSession, IChannel>, IRecordingStreamingSession>.Convert(Tuple<DataModel.IStreamingSession, IChannel> source)
        {
            // Item1 must be a recording session or the result is null. Item2, the domain channel,
            // is passed with the data recording to the recording converter, while StartOffset and
            // Duration are copied straight across.
            var dataSource = source.Item1 as DataModel.IRecordingStreamingSession;
            if (dataSource == null)
                return null;

            return new DomainModel.RecordingStreamingSession(dataSource)
            {
                Recording = DataToDomainRecordingConverter.Convert(Tuple.Create(dataSource.Recording, source.Item2)),
                StartOffset = dataSource.StartOffset,
                Duration = dataSource.Duration
            };
        }

        IChannelStreamingSession IConverter<DataModel.IStreamingSession, IChannelStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            // A mismatched kind gives null, and the nested channel is converted separately and
            // assigned after the wrapper is built.
            var dataSource = source as DataModel.IChannelStreamingSession;
            if (dataSource == null)
                return null;

            return new DomainModel.ChannelStreamingSession(dataSource)
            {
                Channel = DataToDomainChannelConverter.Convert(dataSource.Channel)
            };
        }

        IAiringStreamingSession IConverter<Tuple<DataModel.IStreamingSession, IChannel>, IAiringStreamingSession>.Convert(Tuple<DataModel.IStreamingSession, IChannel> source)
        {
            // Follows the same tuple pattern as the recording path: a mismatched kind gives null,
            // and Item2 is passed with the data airing to the airing converter.
            var dataSource = source.Item1 as DataModel.IAiringStreamingSession;
            if (dataSource == null)
                return null;

            return new DomainModel.AiringStreamingSession(dataSource)
            {
                Airing = DataToDomainAiringConverter.Convert(Tuple.Create(dataSource.Airing, source.Item2))
            };
        }

        IVODStreamingSession IConverter<DataModel.IStreamingSession, IVODStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            // A mismatched kind gives null, and the data VOD goes through
            // DataToDomainVODConverter.
            var dataSource = source as DataModel.IVODStreamingSession;
            if (dataSource == null)
                return null;

            return new DomainModel.VODStreamingSession(dataSource)
            {
                VOD = DataToDomainVODConverter.Convert(dataSource.VOD)
            };
        }
         
         /// <summary>
         /// Each of these specific domain kinds binds to the general domain overload, so they all
         /// share its ConvertDecorating-then-channel-fallback logic.
         /// </summary>
         DataModel.IStreamingSession IConverter<IRecordingStreamingSession, DataModel.IStreamingSession>.Convert(IRecordingStreamingSession source)
        {
            return this.Convert(source);
        }

        DataModel.IStreamingSession IConverter<IChannelStreamingSession, DataModel.IStreamingSession>.Convert(IChannelStreamingSession source)
        {
            return this.Convert(source);
        }

        DataModel.IStreamingSession IConverter<IAiringStreamingSession, DataModel.IStreamingSession>.Convert(IAiringStreamingSession source)
        {
            return this.Convert(source);
        }

        DataModel.IStreamingSession IConverter<IVODStreamingSession, DataModel.IStreamingSession>.Convert(IVODStreamingSession source)
        {
            return this.Convert(source);
        }

        DomainModel.IVODVariantStreamingSession IConverter<DataModel.IStreamingSession, DomainModel.IVODVariantStreamingSession>.Convert(DataModel.IStreamingSession source) 
        {
            // Routes to the protected data-to-domain overload and so inherits its throw on a
            // non-VOD-variant source.
            return this.Convert(source);
        }

        DataModel.IStreamingSession IConverter<IVODVariantStreamingSession, DataModel.IStreamingSession>.Convert(IVODVariantStreamingSession source)
        {
            return this.Convert(source);
        }

        private static DataModel.DrmAcquisitionInfo ConvertDrmAquisitionInfo(DomainModel.DrmAcquisitionInfo domainDrmAcquisitionInfo)
        {
            // Null maps to null, and otherwise the device ID and license URL are copied and the
            // protocol is mapped.
            if (domainDrmAcquisitionInfo == null)
                return null;

            return new Bellelin.TV.DataModel.DrmAcquisitionInfo
            {
                DRMClientDeviceID = domainDrmAcquisitionInfo.DRMClientDeviceID,
                DrmProtocol = ConvertDrmProtocol(domainDrmAcquisitionInfo.DrmProtocol),
                LicenseAcquisitionUrl = domainDrmAcquisitionInfo.LicenseAcquisitionUrl
            };
        }

        private static DataModel.Enumeration.DrmProtocol ConvertDrmProtocol(Enum.DrmProtocol domaindrmProtocol)
        {
            // Matches on EnumName with case-sensitive ordinal comparison, so "WideVine" maps to
            // the data WideVine value while "Widevine" falls through to the last branch.
            if (domaindrmProtocol == null)
                return null;

            if (domaindrmProtocol.EnumName == "WideVine")
                return DataModel.Enumeration.DrmProtocol.WideVine;
            else
                if (domaindrmProtocol.EnumName == "FairPlay")
                    return DataModel.Enumeration.DrmProtocol.FairPlay;
                else
                    if (domaindrmProtocol.EnumName == "PlayReady")
                        return Bellelin.TV.DataModel.Enumeration.DrmProtocol.PlayReady;
                    else
                    {
                        // An unrecognized name triggers Debugger.Break and then yields null, the
                        // same result as a null input.
                        Debugger.Break();
                        return null;
                    }
        }


        private static StreamingProtocol ConvertStreamingProtocol(Enum.StreamingProtocol domainStreamingProtocol)
        {
            if (domainStreamingProtocol == null)
                return null;

            // Matches on Name, not EnumName as the DRM helper does. For example, "Hls" maps to the
            // data Hls value, while "HLS" matches no branch and reaches the break-and-null case.
            if (domainStreamingProtocol.Name == "Dash")
                return DataModel.Enumeration.StreamingProtocol.Dash;
            else
                if (domainStreamingProtocol.Name == "MulticastOverUtp")
                    return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.MulticastOverUtp;
                else
                    if (domainStreamingProtocol.Name == "SmoothStreaming")
                    return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.SmoothStreaming;
                else
                    if (domainStreamingProtocol.Name == "Hls")
                    return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.Hls;
                else
                    if (domainStreamingProtocol.Name == "MulticastOverRtp")
                    return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.MulticastOverRtp;
                else
                    {
                        Debugger.Break();
                        return null;
                    }
        }

        
        private static DataModel.TokenInfo ConvertTokenInfo(DomainModel.TokenInfo domainTokenInfo)
        {
            // Only Expiry is carried over into the new data token.
            if (domainTokenInfo == null)
                return null;

            return new DataModel.TokenInfo
            {
                Expiry = domainTokenInfo.Expiry
            };
        }
    }
}
