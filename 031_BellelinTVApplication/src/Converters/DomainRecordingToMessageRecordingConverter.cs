/*
 * Converts between domain recordings and message-layer recordings in both directions. The forward
 * conversion stores the original domain object in the message's OtherProperties, and the reverse
 * conversion only reads that stored entry back. A Recording therefore maps back to a domain
 * recording only if that entry was stored under the same key.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.AVRIntegration.Converters;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Collections.Generic;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    public class DomainRecordingToMessageRecordingConverter : IConverter<IRecording, Recording>, IConverter<Recording, IRecording>
    {
        private const string KEY_DOMAINMODEL_RECORDING = "DomainModel.Recording";

        protected virtual Recording Convert(IRecording source)
        {
            Recording result = null;

            if (source != null)
            {
                result = new Recording()
                {
                    Start = source.Start,
                    Id = source.Id,
                    Duration = TimeSpan.FromMilliseconds(source.RuntimeMilliseconds),
                };
                result.OtherProperties.Add(KEY_DOMAINMODEL_RECORDING, source);
            }

            return result;
        }

        protected virtual IRecording Convert(Recording source)
        {
            if (source == null) return null;

            Dictionary<string, object> properties = source.OtherProperties;
            // A null message and a missing property dictionary both return null instead of
            // throwing.
            if (properties == null) return null;

            return properties.GetValue<IRecording>(KEY_DOMAINMODEL_RECORDING);
        }

        Recording IConverter<IRecording, Recording>.Convert(IRecording source) => Convert(source);

        IRecording IConverter<Recording, IRecording>.Convert(Recording source) => Convert(source);
    }
}
