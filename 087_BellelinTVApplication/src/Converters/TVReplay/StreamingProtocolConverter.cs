/*
 * Maps streaming protocol values between the TV replay API model and the application data model in
 * both directions, with one protected Convert overload for each direction, picked by parameter
 * type. Each overload tests the source with == against five known values in order and returns the
 * matching value of the other model. Null passes through as null, and anything else throws
 * ArgumentException.
 */
using System;
using Bellelin.Core.Conversion;
using TVR = Bellelin.TVReplay.API.InformationModel;
using BLL = Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.Application.Converters.TVReplay
{
    public class StreamingProtocolConverter : BaseBidirectionalConverter<TVR.StreamingProtocol, BLL.Enumeration.StreamingProtocol>
    {
        protected override Bellelin.TVReplay.API.InformationModel.StreamingProtocol Convert(Bellelin.TV.DataModel.Enumeration.StreamingProtocol source)
        {
            if (source == null)
                return null;

            if (source == Bellelin.TV.DataModel.Enumeration.StreamingProtocol.Dash)
            {
                return Bellelin.TVReplay.API.InformationModel.StreamingProtocol.Dash;
            }
            else if (source == Bellelin.TV.DataModel.Enumeration.StreamingProtocol.Hls)
            {
                return Bellelin.TVReplay.API.InformationModel.StreamingProtocol.HLS;
            }
            else if (source == Bellelin.TV.DataModel.Enumeration.StreamingProtocol.MulticastOverRtp)
            {
                return Bellelin.TVReplay.API.InformationModel.StreamingProtocol.MulticastOverRTP;
            }
            else if (source == Bellelin.TV.DataModel.Enumeration.StreamingProtocol.MulticastOverUtp)
            {
                return Bellelin.TVReplay.API.InformationModel.StreamingProtocol.MulticastOverUTP;
            }
            else if (source == Bellelin.TV.DataModel.Enumeration.StreamingProtocol.SmoothStreaming)
            {
                return Bellelin.TVReplay.API.InformationModel.StreamingProtocol.SmoothStreaming;
            }
            else
            {
                // Reached for any value outside the five handled ones, so a protocol added to
                // either model needs a branch in both overloads or its conversion fails here.
                throw new ArgumentException("source");
            }
        }

        protected override Bellelin.TV.DataModel.Enumeration.StreamingProtocol Convert(Bellelin.TVReplay.API.InformationModel.StreamingProtocol source)
        {
            // Null maps to null in this direction too, which keeps the two overloads symmetric.
            if (source == null)
                return null;

            if (source == Bellelin.TVReplay.API.InformationModel.StreamingProtocol.Dash)
            {
                return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.Dash;
            }
            else if (source == Bellelin.TVReplay.API.InformationModel.StreamingProtocol.HLS)
            {
                return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.Hls;
            }
            else if (source == Bellelin.TVReplay.API.InformationModel.StreamingProtocol.MulticastOverRTP)
            {
                return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.MulticastOverRtp;
            }
            else if (source == Bellelin.TVReplay.API.InformationModel.StreamingProtocol.MulticastOverUTP)
            {
                return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.MulticastOverUtp;
            }
            else if (source == Bellelin.TVReplay.API.InformationModel.StreamingProtocol.SmoothStreaming)
            {
                return Bellelin.TV.DataModel.Enumeration.StreamingProtocol.SmoothStreaming;
            }
            else
            {
                throw new ArgumentException("source");
            }
        }
    }
}
