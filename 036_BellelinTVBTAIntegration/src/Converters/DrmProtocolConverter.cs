/*
 * Maps the BTA DRM protocol enumeration onto the TV data model's protocol values: PlayReady,
 * WideVine and NotDefined each have a counterpart. Any other source value yields null, because
 * result starts as null and no branch sets it.
 */
using System;

using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class DrmProtocolConverter : IConverter<DRMProtocol, DrmProtocol>
    {
        public DrmProtocol Convert(DRMProtocol source)
        {
            DrmProtocol result = null;

            if (source == DRMProtocol.PlayReady)
            {
                result = DrmProtocol.PlayReady;
            }

            if (source == DRMProtocol.WideVine)
            {
                result = DrmProtocol.WideVine;
            }

            if (source == DRMProtocol.NotDefined)
            {
                result = DrmProtocol.Undefined;
            }

            return result;
        }
    }
}
