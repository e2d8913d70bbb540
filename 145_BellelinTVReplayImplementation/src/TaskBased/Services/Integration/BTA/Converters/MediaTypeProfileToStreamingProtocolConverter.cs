/*
 * Maps a BTA media type profile to a streaming protocol by testing its Id against fixed groups of
 * MTPExternalId values, in order, and returning the protocol of the first group that contains it.
 * A null profile yields null rather than an exception, while an Id outside every group throws
 * ArgumentException.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA.Converters
{
#pragma warning disable S101
    public class MediaTypeProfileToStreamingProtocolConverter : 
#pragma warning restore S101
        BaseConverter<T_MediaTypeProfile, StreamingProtocol>
    {
        protected override StreamingProtocol Convert(T_MediaTypeProfile source)
        {
            if(source == null)
            {
                return null;
            }
            else if (source.Id == MTPExternalId.HD ||
                     source.Id == MTPExternalId.SD ||
                     source.Id == MTPExternalId.HDEncrypted ||
                     source.Id == MTPExternalId.SDEncrypted ||
                     source.Id == MTPExternalId.TSoIPSDUdpClr ||
                     source.Id == MTPExternalId.TSoIPRadUdpClr ||
                     source.Id == MTPExternalId.TSoIPLRUdpClr ||
                     source.Id == MTPExternalId.AudioOnlyMCUdp
                    )
            {
                return StreamingProtocol.MulticastOverUTP;
            }
            else if (source.Id == MTPExternalId.TSoIPSDRtpEnc ||
                     source.Id == MTPExternalId.TSoIPHDRtpEnc ||
                     source.Id == MTPExternalId.TSoIPLRRtpEnc ||
                     source.Id == MTPExternalId.TSoIPRadRtpClr ||
                     source.Id == MTPExternalId.AudioOnlyMCRtp ||
                     source.Id == MTPExternalId.TSoIP3DRtpEnc ||
                     source.Id == MTPExternalId.TSoIPLRRtpClr ||
                     source.Id == MTPExternalId.TSoIPSDRtpClr ||
                     source.Id == MTPExternalId.Uhd
                     )
            {
                return StreamingProtocol.MulticastOverRTP;
            }

            else if (source.Id == MTPExternalId.Ios ||
                     source.Id == MTPExternalId.TvOSVmxHD ||
                     source.Id == MTPExternalId.TvOSHD ||
                     source.Id == MTPExternalId.TvOSSD ||
                     source.Id == MTPExternalId.Android ||
                     source.Id == MTPExternalId.HlsFP
                    )
            {
                return StreamingProtocol.HLS;
            }
            else if (source.Id == MTPExternalId.Dash ||
                     source.Id == MTPExternalId.DashWideVine ||
                     source.Id == MTPExternalId.AndroidWideVine
                    )
            {
                return StreamingProtocol.Dash;
            }
            else if (source.Id == MTPExternalId.Pc)
            {
                return StreamingProtocol.SmoothStreaming;
            }
            else if (source.Id == MTPExternalId.DashIptvHDEncrypted ||
                     source.Id == MTPExternalId.DashIptvSDEncrypted ||
                     source.Id == MTPExternalId.DashIptvHD ||
                     source.Id == MTPExternalId.DashIptvSD
                    )
            {
                return StreamingProtocol.Dash;
            }

            // The message embeds the profile's ToString result rather than its Id alone, so the
            // text depends on how T_MediaTypeProfile formats itself.
            throw new ArgumentException($"The Media Type Profile {source} is not supported.");
        }
    }
}
