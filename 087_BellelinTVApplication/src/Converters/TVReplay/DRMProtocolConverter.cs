/*
 * Maps DRM protocol values between the TV replay API model and the application data model in both
 * directions, with one protected Convert overload for each direction, chosen by parameter type.
 * Each overload compares the source with == against the three known values in turn and returns the
 * value of the same name on the other side, so PlayReady maps to PlayReady either way.
 */
using System;
using Bellelin.Core.Conversion;
using TVR = Bellelin.TVReplay.API.InformationModel;
using BLL = Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.Application.Converters.TVReplay
{
    public class DrmProtocolConverter : BaseBidirectionalConverter<TVR.DrmProtocol, BLL.Enumeration.DrmProtocol>
    {
        protected override Bellelin.TVReplay.API.InformationModel.DrmProtocol Convert(Bellelin.TV.DataModel.Enumeration.DrmProtocol source)
        {
            // A null source passes through as null rather than failing, so a missing DRM setting
            // stays missing after conversion.
            if(source == null)
                return null;

            if (source == Bellelin.TV.DataModel.Enumeration.DrmProtocol.PlayReady)
            {
                return Bellelin.TVReplay.API.InformationModel.DrmProtocol.PlayReady;
            }
            else if (source == Bellelin.TV.DataModel.Enumeration.DrmProtocol.WideVine)
            {
                return Bellelin.TVReplay.API.InformationModel.DrmProtocol.WideVine;
            }
            else if (source == Bellelin.TV.DataModel.Enumeration.DrmProtocol.FairPlay)
            {
                return Bellelin.TVReplay.API.InformationModel.DrmProtocol.FairPlay;
            }
            else
            {
                // Any value other than the three handled ones throws, so a protocol added to one
                // model needs a branch here in both overloads.
                throw new ArgumentException("source");
            }
        }

        protected override Bellelin.TV.DataModel.Enumeration.DrmProtocol Convert(Bellelin.TVReplay.API.InformationModel.DrmProtocol source)
        {
            if (source == null)
                return null;

            if (source == Bellelin.TVReplay.API.InformationModel.DrmProtocol.PlayReady)
            {
                return Bellelin.TV.DataModel.Enumeration.DrmProtocol.PlayReady;
            }
            else if (source == Bellelin.TVReplay.API.InformationModel.DrmProtocol.WideVine)
            {
                return Bellelin.TV.DataModel.Enumeration.DrmProtocol.WideVine;
            }
            else if (source == Bellelin.TVReplay.API.InformationModel.DrmProtocol.FairPlay)
            {
                return Bellelin.TV.DataModel.Enumeration.DrmProtocol.FairPlay;
            }
            else
            {
                throw new ArgumentException("source");
            }
        }
    }
}
